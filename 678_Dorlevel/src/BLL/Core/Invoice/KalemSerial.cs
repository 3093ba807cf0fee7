using System;
using System.Data;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.BLL.Core.Invoice
{
    /// <summary>
    /// One serial entry of an item line, addressed by its position in the line's "Serials" DAL.
    /// </summary>
    [Serializable]
    public class KalemSerial
    {
        private Kalem fKalem;
        private int fIndex;

        private DataRow fItemRow
        {
            // The row is looked up by position on every access. Adding or removing serial rows
            // before fIndex shifts which row this object reads, and an index past the end throws
            // IndexOutOfRangeException.
            get { return ((SERITRADAL)fKalem.fItemRow["Serials"]).GetInternalDataTable().Rows[fIndex]; }
        }

        public KalemSerial(Kalem kalem, int index)
        {
            fKalem = kalem;
            fIndex = index;
        }

        public String Code
        {
            // A DBNull column makes these hard casts throw InvalidCastException.
            get { return (String)fItemRow["STOK_KODU"]; }
            set { fItemRow["STOK_KODU"] = value; }
        }

        public String SerialNumber
        {
            get { return (String)fItemRow["SERI_NO"]; }
            set { fItemRow["SERI_NO"] = value; }
        }

        public String Description
        {
            get { return (String)fItemRow["ACIK1"]; }
            set { fItemRow["ACIK1"] = value; }
        }

        public Int32 Quantity
        {
            get { return (Int32)fItemRow["MIKTAR"]; }
            set { fItemRow["MIKTAR"] = value; }
        }
    }
}
