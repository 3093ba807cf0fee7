/*
 * Opportunity wizard: turns the mapped source rows into CRM opportunity records, inserts them
 * together inside a transaction scope, and supplies blank opportunity rows and tables with custom
 * fields loaded for preview.
 */
using System;
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.BLL.Core.CRM
{
    public class OppWizardBLL : CRMWizardBaseBLL<Dorlevel.DAL.Core.CRM.CRMFIRSATDAL>
    {
        /// <summary>
        /// Every record is built before the single Insert call, and Complete is reached only when
        /// Insert returns. Any exception, including a failed copy of one row, skips Complete and
        /// leaves a failure message instead of propagating.
        /// </summary>
        protected override void InternalDoInsertRecords(IDOfCRMWizard inputData, DataTable sourceTable)
        {
            using (ConditionalTransactionScope ctsTransaction = new ConditionalTransactionScope(true))
            using (CRMFirsatForCTSDM crmFirsatForCTSDM = new CRMFirsatForCTSDM())
            {
                try
                {
                    CRMFIRSATDAL[] crmFirsatDALs = new CRMFIRSATDAL[sourceTable.Rows.Count];
                    for (int i = 0; i < sourceTable.Rows.Count; i++)
                    {
                        Dorlevel.DAL.Core.CRM.CRMFIRSATDAL crmFirsat = new Dorlevel.DAL.Core.CRM.CRMFIRSATDAL();
                        crmFirsat.StartNewRecord();
                        crmFirsat.LoadCustomFields();

                        CopyFromDataRow(sourceTable.Rows[i], crmFirsat.CurrentRow, inputData.MatchedColumns);

                        crmFirsat.CommitNewRecord();
                        crmFirsatDALs[i] = crmFirsat;
                    }
                    crmFirsatForCTSDM.Insert(crmFirsatDALs);
                    ctsTransaction.Complete();
                    messages.Add(OppRecordedSuccessfully);
                }
                catch (Exception exc)
                {
                    // Unlike the lead wizard, this reports every exception type,
                    // ThreadAbortException included.
                    messages.Add(OppNotRecorded + string.Format(ERROR_TEMPLATE, exc.Message));                    
                }
            }
        }

        /// <summary>
        /// Same StartNewRecord then LoadCustomFields order as in the insert loop, so previewed and
        /// inserted rows share their columns.
        /// </summary>
        protected override DataRow DoGetDataRow()
        {
            Dorlevel.DAL.Core.CRM.CRMFIRSATDAL crmFirsat = new Dorlevel.DAL.Core.CRM.CRMFIRSATDAL();
            crmFirsat.StartNewRecord();
            crmFirsat.LoadCustomFields();

            return crmFirsat.CurrentRow;
        }

        protected override DataTable DoGetDataTable()
        {
            Dorlevel.DAL.Core.CRM.CRMFIRSATDAL crmFirsat = new Dorlevel.DAL.Core.CRM.CRMFIRSATDAL();
            crmFirsat.StartNewRecord();
            crmFirsat.LoadCustomFields();

            return crmFirsat.GetInternalDataTable();
        }

    }
}
