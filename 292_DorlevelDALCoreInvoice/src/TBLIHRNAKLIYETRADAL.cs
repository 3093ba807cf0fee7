/*
 * Maps a row of TBLIHRNAKLIYETRA onto typed C# properties, each backed by the field store
 * inherited from NECODALRoot. Each property pairs a NECODALProperty attribute naming the column
 * with a getter and setter that pass the same integer index to the base class. That index is the
 * one key tying the attribute, the read and the write together. Table columns use indices in the
 * range 0 to 33. Branch and insert/update audit columns sit at 1000 to 1010 and carry marker
 * attributes instead of a column name. The class holds no state of its own, and IHRNAKLIYETRADAL
 * subclasses it without changes.
 */
using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Invoice
{
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "TBLIHRNAKLIYETRA", "TBLIHRNAKLIYETRA", new int[] {0})]
	[RCDesc(0, "TBLIHRNAKLIYETRA")]
	public class TBLIHRNAKLIYETRADAL : NECODALRoot, IBranchStdColumn, IInsertUpdateStdColumn
	{
		#region DAL Table Properties
		// INCKEYNO is the only property whose NECODALProperty attribute passes true as a third
		// argument; all the others use the two-argument form.
		[NECODALProperty(0, "INCKEYNO", true)]
		public Int32 INCKEYNO
		{
			get
			{
				// Reads are typed per property, with Int32 values coming through
				// GetFieldIntegerValue. The getter must use the same index as the attribute and
				// the setter, or it would read a different column from the one it writes.
				return GetFieldIntegerValue(0);
			}
			set
			{
				// Every setter calls SetFieldValue whatever the property type; only the getters
				// pick a type-specific reader.
				SetFieldValue(0, value);
			}
		}

		[NECODALProperty(1, "IHRACATDOSYANO")]
		public String IHRACATDOSYANO
		{
			get
			{
				return GetFieldStringValue(1);
			}
			set
			{
				SetFieldValue(1, value);
			}
		}

		[NECODALProperty(2, "ACENTA_KODU")]
		public String ACENTA_KODU
		{
			get
			{
				return GetFieldStringValue(2);
			}
			set
			{
				SetFieldValue(2, value);
			}
		}

		[NECODALProperty(3, "TASIYICI_KODU")]
		public String TASIYICI_KODU
		{
			get
			{
				return GetFieldStringValue(3);
			}
			set
			{
				SetFieldValue(3, value);
			}
		}

		[NECODALProperty(4, "TEMSILCI_KODU")]
		public String TEMSILCI_KODU
		{
			get
			{
				return GetFieldStringValue(4);
			}
			set
			{
				SetFieldValue(4, value);
			}
		}

		[NECODALProperty(5, "SIGORTACI_KODU")]
		public String SIGORTACI_KODU
		{
			get
			{
				return GetFieldStringValue(5);
			}
			set
			{
				SetFieldValue(5, value);
			}
		}

		[NECODALProperty(6, "SEVK_YERI_KODU")]
		public String SEVK_YERI_KODU
		{
			get
			{
				return GetFieldStringValue(6);
			}
			set
			{
				SetFieldValue(6, value);
			}
		}

		[NECODALProperty(7, "YUKLEME_YERI_KODU")]
		public String YUKLEME_YERI_KODU
		{
			get
			{
				return GetFieldStringValue(7);
			}
			set
			{
				SetFieldValue(7, value);
			}
		}

		[NECODALProperty(8, "TRANSFER_YERI_KODU")]
		public String TRANSFER_YERI_KODU
		{
			get
			{
				return GetFieldStringValue(8);
			}
			set
			{
				SetFieldValue(8, value);
			}
		}

		// VARIS_TARIHI through SEVK_TARIHI (indices 9 to 12) are four consecutive DateTime columns
		// read with GetFieldDateValue. D_YEDEK1 and D_YEDEK2 at 30 and 31 are the only other dates
		// in the table range.
		[NECODALProperty(9, "VARIS_TARIHI")]
		public DateTime VARIS_TARIHI
		{
			get
			{
				return GetFieldDateValue(9);
			}
			set
			{
				SetFieldValue(9, value);
			}
		}

		[NECODALProperty(10, "BOSALTMA_TARIHI")]
		public DateTime BOSALTMA_TARIHI
		{
			get
			{
				return GetFieldDateValue(10);
			}
			set
			{
				SetFieldValue(10, value);
			}
		}

		[NECODALProperty(11, "YUKLEME_TARIHI")]
		public DateTime YUKLEME_TARIHI
		{
			get
			{
				return GetFieldDateValue(11);
			}
			set
			{
				SetFieldValue(11, value);
			}
		}

		[NECODALProperty(12, "SEVK_TARIHI")]
		public DateTime SEVK_TARIHI
		{
			get
			{
				return GetFieldDateValue(12);
			}
			set
			{
				SetFieldValue(12, value);
			}
		}

		[NECODALProperty(13, "ARAC_ISMI")]
		public String ARAC_ISMI
		{
			get
			{
				return GetFieldStringValue(13);
			}
			set
			{
				SetFieldValue(13, value);
			}
		}

		[NECODALProperty(14, "ARAC_BAYRAGI")]
		public String ARAC_BAYRAGI
		{
			get
			{
				return GetFieldStringValue(14);
			}
			set
			{
				SetFieldValue(14, value);
			}
		}

		[NECODALProperty(15, "SEFER_NO")]
		public String SEFER_NO
		{
			get
			{
				return GetFieldStringValue(15);
			}
			set
			{
				SetFieldValue(15, value);
			}
		}

		[NECODALProperty(16, "NAKLIYE_TIPI")]
		public String NAKLIYE_TIPI
		{
			get
			{
				return GetFieldStringValue(16);
			}
			set
			{
				SetFieldValue(16, value);
			}
		}

		// KONTEYNER_ADET is an Int32 table column read with GetFieldIntegerValue, like INCKEYNO,
		// I_YEDEK1 and I_YEDEK2.
		[NECODALProperty(17, "KONTEYNER_ADET")]
		public Int32 KONTEYNER_ADET
		{
			get
			{
				return GetFieldIntegerValue(17);
			}
			set
			{
				SetFieldValue(17, value);
			}
		}

		[NECODALProperty(18, "KONTEYNER_TIPI")]
		public String KONTEYNER_TIPI
		{
			get
			{
				return GetFieldStringValue(18);
			}
			set
			{
				SetFieldValue(18, value);
			}
		}

		// The Double columns (indices 19, 20, 22, 28 and 29) are all read with
		// GetFieldDoubleValue.
		[NECODALProperty(19, "NAKLIYE_UCRETI")]
		public Double NAKLIYE_UCRETI
		{
			get
			{
				return GetFieldDoubleValue(19);
			}
			set
			{
				SetFieldValue(19, value);
			}
		}

		[NECODALProperty(20, "NAK_UCR_DOVFIYAT")]
		public Double NAK_UCR_DOVFIYAT
		{
			get
			{
				return GetFieldDoubleValue(20);
			}
			set
			{
				SetFieldValue(20, value);
			}
		}

		// NAK_UCR_DOVTIP is the only Byte property and the only one read through
		// GetFieldByteValue. Values outside 0 to 255 cannot be assigned to it without an explicit
		// cast.
		[NECODALProperty(21, "NAK_UCR_DOVTIP")]
		public Byte NAK_UCR_DOVTIP
		{
			get
			{
				return GetFieldByteValue(21);
			}
			set
			{
				SetFieldValue(21, value);
			}
		}

		[NECODALProperty(22, "ALLIN_TUTAR")]
		public Double ALLIN_TUTAR
		{
			get
			{
				return GetFieldDoubleValue(22);
			}
			set
			{
				SetFieldValue(22, value);
			}
		}

		// The ten *_YEDEK properties at indices 24 to 33 come in pairs per type: C_ and V_ are
		// strings, I_ integers, F_ doubles and D_ dates.
		[NECODALProperty(24, "C_YEDEK1")]
		public String C_YEDEK1
		{
			get
			{
				return GetFieldStringValue(24);
			}
			set
			{
				SetFieldValue(24, value);
			}
		}

		[NECODALProperty(25, "C_YEDEK2")]
		public String C_YEDEK2
		{
			get
			{
				return GetFieldStringValue(25);
			}
			set
			{
				SetFieldValue(25, value);
			}
		}

		[NECODALProperty(26, "I_YEDEK1")]
		public Int32 I_YEDEK1
		{
			get
			{
				return GetFieldIntegerValue(26);
			}
			set
			{
				SetFieldValue(26, value);
			}
		}

		[NECODALProperty(27, "I_YEDEK2")]
		public Int32 I_YEDEK2
		{
			get
			{
				return GetFieldIntegerValue(27);
			}
			set
			{
				SetFieldValue(27, value);
			}
		}

		[NECODALProperty(28, "F_YEDEK1")]
		public Double F_YEDEK1
		{
			get
			{
				return GetFieldDoubleValue(28);
			}
			set
			{
				SetFieldValue(28, value);
			}
		}

		[NECODALProperty(29, "F_YEDEK2")]
		public Double F_YEDEK2
		{
			get
			{
				return GetFieldDoubleValue(29);
			}
			set
			{
				SetFieldValue(29, value);
			}
		}

		[NECODALProperty(30, "D_YEDEK1")]
		public DateTime D_YEDEK1
		{
			get
			{
				return GetFieldDateValue(30);
			}
			set
			{
				SetFieldValue(30, value);
			}
		}

		[NECODALProperty(31, "D_YEDEK2")]
		public DateTime D_YEDEK2
		{
			get
			{
				return GetFieldDateValue(31);
			}
			set
			{
				SetFieldValue(31, value);
			}
		}

		[NECODALProperty(32, "V_YEDEK1")]
		public String V_YEDEK1
		{
			get
			{
				return GetFieldStringValue(32);
			}
			set
			{
				SetFieldValue(32, value);
			}
		}

		[NECODALProperty(33, "V_YEDEK2")]
		public String V_YEDEK2
		{
			get
			{
				return GetFieldStringValue(33);
			}
			set
			{
				SetFieldValue(33, value);
			}
		}
		#endregion

		#region Standart columns
		// Standard columns carry marker attributes rather than NECODALProperty and use indices
		// from 1000 up, so they cannot clash with table columns 0 to 33. BranchId sits at 1010.
		[BranchAttribute()]
		public Int32 BranchId
		{
			get
			{
				return GetFieldIntegerValue(1010);
			}
			set
			{
				SetFieldValue(1010, value);
			}
		}

		// InsertDateTime uses index 1001, one above InsertOwner at 1000.
		[InsertDateTimeAttribute()]
		public DateTime InsertDateTime
		{
			get
			{
				return GetFieldDateValue(1001);
			}
			set
			{
				SetFieldValue(1001, value);
			}
		}

		[InsertUserAttribute()]
		public String InsertOwner
		{
			get
			{
				return GetFieldStringValue(1000);
			}
			set
			{
				SetFieldValue(1000, value);
			}
		}

		// The update audit pair mirrors the insert pair two indices higher: UpdateOwner at 1002,
		// UpdateDateTime at 1003.
		[UpdateDateTimeAttribute()]
		public DateTime UpdateDateTime
		{
			get
			{
				return GetFieldDateValue(1003);
			}
			set
			{
				SetFieldValue(1003, value);
			}
		}

		[UpdateUserAttribute()]
		public String UpdateOwner
		{
			get
			{
				return GetFieldStringValue(1002);
			}
			set
			{
				SetFieldValue(1002, value);
			}
		}

		#endregion

		#region Constructor
		// The constructor has an empty body, so a new instance holds only what NECODALRoot's
		// constructor sets up.
		public TBLIHRNAKLIYETRADAL()
		{
		}
		#endregion
	}
}
