/*
 * Wraps one DataRow and exposes its columns as typed read/write properties. Each getter casts the
 * column value directly, and each setter writes back into the same row. The Product keeps no data
 * of its own apart from the reference to that row.
 */
using System.Data;

namespace Dorlevel.BLL.Core.CRM
{
	[System.Serializable()]
	public class Product
	{
        /// <summary>
        /// This is the row handed to the constructor, not a copy, so setters change that row in its
        /// DataTable.
        /// </summary>
        private DataRow fItemRow;
		public Product(DataRow dr)
		{
			fItemRow=dr;
		}

        public string CandidateCode
        {
            // A direct cast means a DBNull value in the column throws InvalidCastException instead
            // of giving null. The same holds for every property below.
            get { return (string)fItemRow["ADAYKOD"]; }
            set { fItemRow["ADAYKOD"] = value; }
        }

        public string Item_Code
		{
			get	{ return (string)fItemRow["STOK_KODU"];	}
            set { fItemRow["STOK_KODU"] = value; }
		}

		public double Quantity
		{
			get	{ return (double)fItemRow["MIKTAR"];	}
			set{ fItemRow["MIKTAR"]=value; }
		}

		public double Price
		{
			get	{ return (double)fItemRow["FIYAT"];	}
			set{ fItemRow["FIYAT"]=value; }
		}

		public double FxPrice
		{
			get	{ return (double)fItemRow["DOVFIAT"];}
            set { fItemRow["DOVFIAT"] = value; }
		}

		public byte FxType
		{
            // Unboxing needs the stored value to be exactly a byte, so the DOVIZTIPI column must
            // hold bytes. An int there would throw on read.
            get { return (byte)fItemRow["DOVIZTIPI"]; }
            set { fItemRow["DOVIZTIPI"] = value; }
		}

		public int Order
		{
			get	{ return (int)fItemRow["SIRA"];}
            set { fItemRow["SIRA"] = value; }
		}

		public string VariantConfigurationCode
		{
            get { return (string)fItemRow["YAPKOD"]; }
            set { fItemRow["YAPKOD"] = value; }
		}

		public string ProjectCode
		{
			get	{ return (string)fItemRow["PROJE_KODU"]; }
            set { fItemRow["PROJE_KODU"] = value; }
		}

		public byte UnitOfMeasure
		{
			get	{ return (byte)fItemRow["OLCUBR"]; }
            set { fItemRow["OLCUBR"] = value; }
		}

		public double Conversion
		{
            get { return (double)fItemRow["CEVRIM"]; }
            set { fItemRow["CEVRIM"] = value; }
		}
	}
}
