/*
 * Keeps a list of serial wrappers for one item, each holding an index into the SERITRADAL found in
 * the item row's Serials column. LoadSerials wraps indexes 0 to RecordCount - 1, and AddSerial
 * commits a new record and wraps its position. A delete removes the DAL row and then rebuilds
 * every wrapper.
 */
using System;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.RQ
{
    [Serializable]
    public class TekSerials : BLLList<TekSerial>
    {
        private TekKalem fKalem;

        #region Methods
        #region Fill/PrepareFill

        /// <summary>
        /// Read from the item row on each use, so it follows whatever DAL the Serials column holds
        /// at that moment.
        /// </summary>
        private SERITRADAL SeriDal
        {
            get
            {
                return (SERITRADAL)fKalem.fItemRow["Serials"];
            }
        }

        private void LoadSerials()
        {
            for (int i = 0; i < SeriDal.RecordCount; i++)
            {
                this.Add(new TekSerial(fKalem, i));
            }
        }

        public TekSerial AddSerial()
        {
            SeriDal.StartNewRecord();
            SeriDal.CommitNewRecord();

            // The index is the DAL's record position right after the commit, which is the row the
            // new wrapper will read.
            TekSerial ser = new TekSerial(fKalem, SeriDal.RecordPosition);
            this.Add(ser);

            return ser;
        }

        #endregion

        #endregion


        protected override void DoDeleteItem(int activeRowIndex)
        {
            SeriDal.DeleteByIndex(activeRowIndex);
            // Indexes shift after a delete, so all wrappers are rebuilt. With three serials,
            // deleting index 0 would leave the old index 2 past the end; reloading gives indexes 0
            // and 1.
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


        protected override object DoGetNewItem()
        {
            // Fills a started record with the item's code and fixed values for serial number,
            // quantity and a description tagged with Environment.TickCount. The finally block then
            // rolls the record back, so the row is returned and nothing is committed.
            SeriDal.StartNewRecord();
            try
            {
                SeriDal.CurrentRow["STOK_KODU"] = fKalem.Code;
                SeriDal.CurrentRow["SERI_NO"] = "a1";
                SeriDal.CurrentRow["MIKTAR"] = 5;
                SeriDal.CurrentRow["ACIK1"] = "descr" + Environment.TickCount;
                return SeriDal.CurrentRow;
            }
            finally
            {
                SeriDal.RollBackNewRecord();
            }
        }


        #region AlisFatura Modulu icin eklendi
        protected override NECODALRoot DoGetDALRoot()
        {
            return SeriDal;
        }

        #endregion



        #region Constructors

        /// <summary>
        /// EDAL'ı kullanarak bir serial alemi olusturur.
        /// </summary>
        public TekSerials(TekKalem kalem)
        {
            fKalem = kalem;
            LoadSerials();
        }


        #endregion Constructors
    }
}
