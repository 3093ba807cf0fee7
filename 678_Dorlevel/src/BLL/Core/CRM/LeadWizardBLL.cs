/*
 * Lead wizard: turns the mapped source rows into CRM lead records, inserts them together inside a
 * transaction scope, and supplies blank lead rows and tables with custom fields loaded for
 * preview.
 */
using System;
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.BLL.Core.CRM
{
    public class LeadWizardBLL : CRMWizardBaseBLL<Dorlevel.DAL.Core.CRM.CrmAdayDAL>
    {
        /// <summary>
        /// All records are built first and then inserted as one array. Complete runs only after
        /// Insert returns, so an exception thrown anywhere, including while copying a single row,
        /// skips it.
        /// </summary>
        protected override void InternalDoInsertRecords(IDOfCRMWizard inputData, DataTable sourceTable)
        {
            using (ConditionalTransactionScope ctsTransaction = new ConditionalTransactionScope(true))
            using (CRMAdayForCTSDM crmAdayDM = new CRMAdayForCTSDM())
            {
                try
                {
                    CrmAdayDAL[] crmAdayDALs = new CrmAdayDAL[sourceTable.Rows.Count];

                    for (int i = 0; i < sourceTable.Rows.Count; i++)
                    {
                        CrmAdayDAL crmAday = new CrmAdayDAL();
                        crmAday.StartNewRecord();
                        crmAday.LoadCustomFields();

                        CopyFromDataRow(sourceTable.Rows[i], crmAday.CurrentRow, inputData.MatchedColumns);

                        crmAday.CommitNewRecord();
                        crmAdayDALs[i] = crmAday;
                    }

                    crmAdayDM.Insert(crmAdayDALs);
                    ctsTransaction.Complete();
                    messages.Add(LeadRecordedSuccessfully);
                }
                catch (Exception exc) 
                {
                    // A ThreadAbortException gets no message, while every other error is reported
                    // with its text instead of being rethrown.
                    if (!(exc is System.Threading.ThreadAbortException))
                        messages.Add(LeadNotRecorded + string.Format(ERROR_TEMPLATE, exc.Message));                    
                }
            }
        }

        /// <summary>
        /// Uses the same StartNewRecord then LoadCustomFields sequence as the insert loop, so
        /// preview rows carry the same columns as inserted ones.
        /// </summary>
        protected override DataRow DoGetDataRow()
        {
            Dorlevel.DAL.Core.CRM.CrmAdayDAL crmAday = new Dorlevel.DAL.Core.CRM.CrmAdayDAL();
            crmAday.StartNewRecord();
            crmAday.LoadCustomFields();

            return crmAday.CurrentRow;
        }

        protected override DataTable DoGetDataTable()
        {
            Dorlevel.DAL.Core.CRM.CrmAdayDAL crmAday = new Dorlevel.DAL.Core.CRM.CrmAdayDAL();
            crmAday.StartNewRecord();
            crmAday.LoadCustomFields();

            return crmAday.GetInternalDataTable();
        }

    }
}
