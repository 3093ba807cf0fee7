/*
 * Wraps one serial row of an item, addressed by its index in the SERITRADAL held in the item row's
 * Serials column, and exposes that row's columns as typed properties.
 */
using System;
using Dorlevel.DAL.Core.Inventory;
using System.Data;

namespace Dorlevel.BLL.Core.RQ
{
    [Serializable]
    public class TekSerial
    {
        public TekSerial(TekKalem kalem, int index)
        {
            this.fIndex = index;
            this.fKalem = kalem;
        }

        private TekKalem fKalem;
        private int fIndex;
        private DataRow fItemRow
        {
            get
            {
                // The row is looked up afresh on every access, so the index must still be valid
                // then. TekSerials rebuilds its wrappers after a delete so that the indexes match
                // again.
                return ((SERITRADAL)fKalem.fItemRow["Serials"]).GetInternalDataTable().Rows[fIndex];
            }
        }

        #region Alanlar
        public String Code
        {
            // The getters cast directly, so a DBNull column value throws InvalidCastException.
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
        #endregion Alanlar

    }
}
