/*
 * Sales-activity wizard: maps source rows onto new sales-activity records, inserts them together
 * inside a transaction scope, and supplies blank rows and tables for preview.
 */
using System;
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Database;

namespace Dorlevel.BLL.Core.CRM
{
    public class SalesActWizardBLL : CRMWizardBaseBLL<Dorlevel.DAL.Core.CRM.CRMSatAktDAL>
    {
        /// <summary>
        /// Unlike the lead and opportunity wizards, neither this method nor the preview helpers
        /// load custom fields.
        /// </summary>
        protected override void InternalDoInsertRecords(IDOfCRMWizard inputData, DataTable sourceTable)
        {
            using (ConditionalTransactionScope ctsTransaction = new ConditionalTransactionScope(true))
            using (CRMSatAktForCTSDM crmSatAktForCTSDM = new CRMSatAktForCTSDM())
            {
                try
                {
                    // Every row is built before the single Insert, and Complete follows only a
                    // successful Insert; any exception becomes an ActivityNotRecorded message
                    // carrying the error text.
                    CRMSatAktDAL[] crmSatAktDALs = new CRMSatAktDAL[sourceTable.Rows.Count];
                    for (int i = 0; i < sourceTable.Rows.Count; i++)
                    {
                        CRMSatAktDAL crmSatAkt = new CRMSatAktDAL();
                        crmSatAkt.StartNewRecord();

                        CopyFromDataRow(sourceTable.Rows[i], crmSatAkt.CurrentRow, inputData.MatchedColumns);

                        crmSatAkt.CommitNewRecord();
                        crmSatAktDALs[i] = crmSatAkt;
                    }
                    crmSatAktForCTSDM.Insert(crmSatAktDALs);
                    ctsTransaction.Complete();
                    messages.Add(ActivityRecordedSuccessfully);
                }
                catch (Exception exc)
                {
                    messages.Add(ActivityNotRecorded + string.Format(ERROR_TEMPLATE, exc.Message));
                }
            }
        }

        protected override DataRow DoGetDataRow()
        {
            CRMSatAktDAL crmSatAkt = new CRMSatAktDAL();
            crmSatAkt.StartNewRecord();

            return crmSatAkt.CurrentRow;
        }

        protected override DataTable DoGetDataTable()
        {
            CRMSatAktDAL crmSatAkt = new CRMSatAktDAL();
            crmSatAkt.StartNewRecord();

            return crmSatAkt.GetInternalDataTable();
        }

    }
}
