using System;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.Invoice
{
    /// <summary>
    /// Serial numbers of one item line, each wrapped by its index in the line's serial DAL.
    /// </summary>
    [Serializable]
    public class KalemSerials : BLLList<KalemSerial>
    {
        private Kalem fKalem;

        private SERITRADAL SeriDal
        {
            get { return (SERITRADAL)fKalem.fItemRow["Serials"]; }
        }

        /// <summary>A new serial record of the line's item; the wrapper is added to the list.</summary>
        public KalemSerial AddSerial()
        {
            SeriDal.StartNewRecord();
            SeriDal.CurrentRow["STOK_KODU"] = fKalem.Code;
            SeriDal.CommitNewRecord();
            KalemSerial serial = new KalemSerial(fKalem, SeriDal.RecordPosition);
            this.Add(serial);
            return serial;
        }

        /// <summary>One wrapper for each serial record, with indexes 0 to RecordCount-1.</summary>
        private void LoadSerials()
        {
            for (int i = 0; i < SeriDal.RecordCount; i++)
                this.Add(new KalemSerial(fKalem, i));
        }

        protected override void DoDeleteItem(int activeRowIndex)
        {
            SeriDal.DeleteByIndex(activeRowIndex);
            this.Clear();
            LoadSerials();
        }

        protected override object DoGetUpdateItem(int activeRowIndex)
        {
            return this[activeRowIndex];
        }

        protected override object DoGetInsertItem()
        {
            return AddSerial();
        }

        /// <summary>A template row carrying the line's item code; the new record is rolled back.</summary>
        protected override object DoGetNewItem()
        {
            SeriDal.StartNewRecord();
            try
            {
                SeriDal.CurrentRow["STOK_KODU"] = fKalem.Code;
                return SeriDal.CurrentRow;
            }
            finally
            {
                SeriDal.RollBackNewRecord();
            }
        }

        protected override NECODALRoot DoGetDALRoot()
        {
            return SeriDal;
        }

        public KalemSerials(Kalem kalem)
        {
            fKalem = kalem;
            LoadSerials();
        }
    }
}
