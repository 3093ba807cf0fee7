/*
 * Keeps a list of item wrappers in step with the rows of a quotation item DAL, and fills each new
 * row's header fields from the master DAL. The constructor wraps every existing row, and AddKalem
 * starts, prepares and commits a row and then appends its wrapper. The delete and update overrides
 * address the DAL row and the wrapper by the same index, so list position i must match table row
 * i.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.DAL.Core.Inventory;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.RQ
{
    [Serializable]
    public class TekKalemler : BLLList<TekKalem>
    {

        #region PrepareSaveDAL
        private TEKLIFTRAEDAL fTekliftraEDAL;
        private TEKLIFMASEDAL fTeklifmasEDAL;
        private void PrepareItemsEDAL()
        {
            // Each new item copies the document number and date from the master, and stores the
            // master's customer id in STHAR_ACIKLAMA.
            fTekliftraEDAL.CurrentRow["FISNO"] = fTeklifmasEDAL.DocumentNumber;
            fTekliftraEDAL.CurrentRow["STHAR_TARIH"] = fTeklifmasEDAL.Date;
            fTekliftraEDAL.CurrentRow["STHAR_ACIKLAMA"] = fTeklifmasEDAL.CustomerId;

            // SIRA is 1 for an empty table, else one more than the highest SIRA present. For
            // example, rows with 1, 2 and 5 give 6, and gaps are not refilled. Every SIRA read
            // here must be a boxed int for Cast<int> to succeed.
            if (fTekliftraEDAL.GetInternalDataTable().Rows.Count == 0)
            {
                fTekliftraEDAL.CurrentRow["SIRA"] = 1;
            }
            else
            {                
                fTekliftraEDAL.CurrentRow["SIRA"] = fTekliftraEDAL.GetInternalDataTable().Rows.Cast<DataRow>()
                .Select<DataRow, object>(p => p["SIRA"]).Cast<int>().Max() + 1;
            }
        }
        #endregion PrepareSaveDAL


        protected override void DoDeleteItem(int activeRowIndex)
        {
            fTekliftraEDAL.DeleteByIndex(activeRowIndex);
            // The DAL row is deleted first, then the wrapper at the same index, which keeps the
            // two lists aligned.
            this.Remove(this[activeRowIndex]);
        }


        protected override object DoGetUpdateItem(int activeRowIndex)
        {
            return this[activeRowIndex];
        }

        protected override object DoGetInsertItem()
        {
            return AddKalem();
        }


        protected override object DoGetNewItem()
        {
            // Builds a prepared row to hand out, and the finally block rolls the record back on
            // every path, so nothing is committed to the item DAL.
            fTekliftraEDAL.StartNewRecord();
            try
            {
                PrepareItemsEDAL();
                return fTekliftraEDAL.CurrentRow;
            }
            finally
            {
                fTekliftraEDAL.RollBackNewRecord();
            }
        }


        #region Methods
        public TekKalem AddKalem()
        {
            fTekliftraEDAL.StartNewRecord();
            PrepareItemsEDAL();
            // The record is committed before it is wrapped, so the new wrapper holds the DAL's
            // current row as a kept record.
            fTekliftraEDAL.CommitNewRecord();

            TekKalem kalem = new TekKalem(fTekliftraEDAL, fTekliftraEDAL.CurrentRow);
            this.Add(kalem);
            return kalem;
        }
        #endregion Methods


        #region Constructors
        public TekKalemler(TEKLIFTRAEDAL tekliftraEDAL, TEKLIFMASEDAL teklifmasEDAL)
        {
            this.fTekliftraEDAL = tekliftraEDAL;
            this.fTeklifmasEDAL = teklifmasEDAL;
            foreach (DataRow row in fTekliftraEDAL.GetInternalDataTable().Rows)
            {
                this.Add(new TekKalem(fTekliftraEDAL, row));
            }
        }
        #endregion Constructors


        protected override NECODALRoot DoGetDALRoot()
        {
            return fTekliftraEDAL;
        }

  

    }
}
