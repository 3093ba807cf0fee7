/*
 * Presents the rows of a CRMANKDAL's internal table as a list of CRMSurveyDefContent items and
 * sends list edits back to that DAL. The constructor wraps each loaded row in table order. Deletes
 * and updates address the list and the table by the same index. Inserts commit a new DAL record
 * before wrapping its current row, and new-item templates are taken from a record that is started
 * and then rolled back.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Resource.Common;

namespace Dorlevel.BLL.Core.CRM
{
    #region class /* CRMSurveyDefContents */

    [Serializable()]
    public class CRMSurveyDefContents : NECO.BLLList<CRMSurveyDefContent>
    {
        private CRMANKDAL fCRMAnkDAL;

        protected override void DoDeleteItem(int activeRowIndex)
        {
            // The DAL row goes first, by the same index as the list item, which relies on the
            // constructor loading items in table row order.
            fCRMAnkDAL.DeleteByIndex(activeRowIndex);
            this.Remove(this[activeRowIndex]);
        }

        protected override object DoGetUpdateItem(int activeRowIndex)
        {
            return this[activeRowIndex];
        }

        protected override object DoGetInsertItem()
        {
            return AddCRMSurveyDefContent();
        }

        protected override object DoGetNewItem()
        {
            fCRMAnkDAL.StartNewRecord();
            try
            {
                return fCRMAnkDAL.CurrentRow;
            }
            finally
            {
                // This runs after CurrentRow has been read, so the returned row is captured before
                // the new record is rolled back.
                fCRMAnkDAL.RollBackNewRecord();
            }
        }

        public CRMSurveyDefContent AddCRMSurveyDefContent()
        {
            fCRMAnkDAL.StartNewRecord();
            fCRMAnkDAL.CommitNewRecord();
            CRMSurveyDefContent item = new CRMSurveyDefContent(fCRMAnkDAL.CurrentRow);
            this.Add(item);
            return item;
        }

        public CRMSurveyDefContents(CRMANKDAL CRMAnkDAL)
        {
            fCRMAnkDAL = CRMAnkDAL;
            foreach (System.Data.DataRow dr in fCRMAnkDAL.GetInternalDataTable().Rows)
                this.Add(new CRMSurveyDefContent(dr));
        }
        protected override Database.DAL.NECODALRoot DoGetDALRoot()
        {
            throw new NotSupportedException();
        }
    }

    #endregion
}
