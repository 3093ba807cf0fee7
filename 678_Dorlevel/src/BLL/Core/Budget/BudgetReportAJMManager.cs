/*
 * Runs budget report jobs for the AJM job service and registers them with it.
 * DelegateReportExecution sends the budget's input data to the service with a recurrence chosen by
 * schedule type, then stores the returned job id on the budget record after deleting any older
 * job. Execute, the IAJMExecute entry point, runs InternalExecute, which marks the report Running,
 * prepares it, builds per-term balance sheets for periodic runs and marks it Finished.
 * GetAJMInputData reads a job row back and deserializes its recurrence data with the class that
 * GetScheduleType picks.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.DM.Core.Budget;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Proxy.AJM;
using Dorlevel.Proxy.AJMExecute;
using Dorlevel.DM.AJM;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.Budget
{
    public class BudgetReportAJMManager : DRAVEVIA, IAJMExecute
    {
        /// <summary>
        /// Opens a ButceMasDM for a single status write and disposes it right away; InternalExecute
        /// calls this once at the start of a run and once at the end.
        /// </summary>
        private void UpdateReportStatus(int BudgetId, BudgetReportStatus ReportStatus)
        {
            using (ButceMasDM butceMasDM = new ButceMasDM())
            {
                butceMasDM.UpdateReportStatus(BudgetId, ReportStatus);
            }
        }

        /// <summary>
        /// A null BudgetAJMData throws on the first BudgetId access, before any status is written.
        /// </summary>
        private void InternalExecute(IDOfBudgetReportAJM BudgetAJMData)
        {
            // The status becomes Running first. If a later step throws, Finished is never written
            // and the status stays Running.
            UpdateReportStatus(BudgetAJMData.BudgetId, BudgetReportStatus.Running);
            using (BudgetReportBLL butceReportBLL = new BudgetReportBLL())
            {
                butceReportBLL.PrepareReport(BudgetAJMData.BudgetId, String.Empty);
            }

            //Butcenin AJM calistirmasiysa, Periodik Dönem Sonu Bilançosu hazýrlamasý

            if (BudgetAJMData.BudgetAJMExecution == BudgetAJMExecutionType.Periodic)
            {
                using (BudgetBalanceSheetBLL butceBalanceSheetBLL = new BudgetBalanceSheetBLL())
                {
                    // The term balance sheets are built only for Periodic runs, not for other
                    // report runs.
                    butceBalanceSheetBLL.PrepareBalanceSheetforEachTerm(BudgetAJMData.BudgetId);
                }
            }

            UpdateReportStatus(BudgetAJMData.BudgetId, BudgetReportStatus.Finished);
            
        }

        /// <summary>
        /// Picks the Delegate call and the recurrence cast by ScheduleType, passing the current
        /// logon and the BUDGET_REPORT_AJMMANAGER catalog entry; the service returns a status, and
        /// the job id comes back through out.
        /// </summary>
        public AJMStatus DelegateReportExecution(IDOfBudgetReportAJM inputData)
        {
            // The status starts as asERROR and jobId starts as null, so a ScheduleType outside the
            // switch returns asERROR and stores nothing.
            AJMStatus status = AJMStatus.asERROR;
            int? jobId = null;
            using (AJMServiceFactory factory = AJMServiceFactory.NewFactory())
            {
                switch (inputData.ScheduleType)
                {
                    case AJMScheduleType.astOnce:
                    // astCronExpression falls into the once call, so its AJMRecurData is cast to
                    // AJMRecurOnce, and its job id is never saved on the budget below.
                    case AJMScheduleType.astCronExpression:
                        {
                            //Bir kez çalýþacak NAJM kaydý oluþturulur JobId donecek.
                            status = factory.Channel.DelegateJOBOnce(
                                LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_REPORT_AJMMANAGER,
                                inputData,
                                (AJMRecurOnce)inputData.AJMRecurData,
                                out jobId);
                            break;
                        }
                    case AJMScheduleType.astDaily:
                        {
                            //Gunluk calistirilacak bir AJM Kaydý.
                            status = factory.Channel.DelegateJOBDaily(
                                LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_REPORT_AJMMANAGER,
                                inputData,
                                (AJMRecurDaily)inputData.AJMRecurData,
                                out jobId);
                            break;
                        }
                    case AJMScheduleType.astWeekly:
                        {
                            //Haftalik calistirilacak bir AJM Kaydý.
                            status = factory.Channel.DelegateJOBWeekly(
                                LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_REPORT_AJMMANAGER,
                                inputData,
                                (AJMRecurWeekly)inputData.AJMRecurData,
                                out jobId);
                            break;
                        }
                    case AJMScheduleType.astMonthly:
                        {
                            //Aylik calistirilacak bir AJM Kaydý.
                            status = factory.Channel.DelegateJOBMonthly(
                                LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_REPORT_AJMMANAGER,
                                inputData,
                                (AJMRecurMonthly)inputData.AJMRecurData,
                                out jobId);
                            break;
                        }
                }

                // The id is saved only when the call did not return asERROR, a positive id came
                // back and the schedule is not a cron expression. Example: astDaily returns asOK
                // with jobId 42 while the budget holds job 17, so job 17 is deleted from the pool
                // and then 42 is stored.
                if (inputData.ScheduleType != AJMScheduleType.astCronExpression &&
                    status != AJMStatus.asERROR && jobId.HasValue)
                {
                    if (jobId > 0 && jobId.HasValue)
                    {
                        using (ButceMasDM butceMasDM = new ButceMasDM())
                        {
                            int oldjobId = butceMasDM.GetAJMJobId(inputData.BudgetId);

                            //Eski Ajm kaydýný silmeden, yeni ajm kaydýný girmeye çalýþýrsa, hata alacaðý için
                            //Önce eski ajm kaydýný varsa siler ve sonra yeni kaydý yazar.
                            if (oldjobId > 0)
                            {
                                using (RCAJMPOOLDM rCAJMPOOLDM = new RCAJMPOOLDM())
                                {
                                    rCAJMPOOLDM.DeleteJob(oldjobId);
                                }
                            }

                            // Convert.ToInt32 unwraps the nullable id, which is known to be
                            // positive here.
                            butceMasDM.UpdateAJMJobId(inputData.BudgetId,Convert.ToInt32(jobId));
                        }
                    }
                }
            }
            return status;
        }

        /// <summary>
        /// Maps a schedule type to the recurrence class that RECURRENCEINFO is deserialized into;
        /// only the four listed types are mapped, and any other type, astCronExpression included,
        /// gives null.
        /// </summary>
        private Type GetScheduleType(AJMScheduleType ScheduleType)
        {
            switch (ScheduleType)
            {
                case AJMScheduleType.astDaily: { return typeof(AJMRecurDaily); }
                case AJMScheduleType.astMonthly: { return typeof(AJMRecurMonthly); }
                case AJMScheduleType.astWeekly: { return typeof(AJMRecurWeekly); }
                case AJMScheduleType.astOnce: { return typeof(AJMRecurOnce); }
            };
            return null;
        }

        /// <summary>
        /// Returns null for a non-positive id or when no row has that JOBID; otherwise it fills
        /// only ScheduleType and AJMRecurData, and BudgetId is not read from the row.
        /// </summary>
        public IDOfBudgetReportAJM GetAJMInputData(int AJMJobId)
        {
            IDOfBudgetReportAJM inputData = null;
            if (AJMJobId > 0)
            {
                using (RCAJMPOOLDM ajmpoolDM = new RCAJMPOOLDM())
                {
                    DataTable ajmRecordTab = ajmpoolDM.ReadData(
                        "SELECT * FROM " + ajmpoolDM.TableName() + " WHERE JOBID = " + AJMJobId.ToString());
                    if (ajmRecordTab.Rows.Count > 0 && ajmRecordTab.Rows[0] != null)
                    {
                        inputData = new IDOfBudgetReportAJM();
                        // SCHEDULETYPE holds the enum value as a byte and is cast straight back to
                        // the enum.
                        inputData.ScheduleType = (AJMScheduleType)Convert.ToByte(ajmRecordTab.Rows[0]["SCHEDULETYPE"]);
                        MemoryStream stream = new MemoryStream();
                        // RECURRENCEINFO holds the serialized recurrence as text; it is written
                        // into the stream as UTF-8, and the stream is rewound to 0 so ReadObject
                        // starts at the beginning.
                        byte[] bytes = Encoding.UTF8.GetBytes(ajmRecordTab.Rows[0]["RECURRENCEINFO"].ToString());
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Position = 0;
                        DataContractSerializer ser = new DataContractSerializer(GetScheduleType(inputData.ScheduleType));
                        // The as cast yields null when the result is not an AJMRecurBase.
                        inputData.AJMRecurData = ser.ReadObject(stream) as AJMRecurBase;
                    }
                }
            }
            return inputData;
        }

        public AJMStatus Execute(NECOInputData inputData)
        {
            try
            {
                // Input that is not an IDOfBudgetReportAJM reaches InternalExecute as null, and
                // the exception that follows becomes asERROR.
                InternalExecute(inputData as IDOfBudgetReportAJM);
                return AJMStatus.asOK;
            }
            catch (Exception)
            {
                // Every exception maps to asERROR, and its details are not kept.
                return AJMStatus.asERROR;
            }
        }

        /// <summary>
        /// This method and GetInputDataType both report IDOfBudgetReportAJM as the job's input
        /// type; this one gives it by assembly-qualified name.
        /// </summary>
        public string GetInputDataAssemblyName()
        {
            return typeof(IDOfBudgetReportAJM).AssemblyQualifiedName;
        }

        public Type GetInputDataType()
        {
            return typeof(IDOfBudgetReportAJM);
        }

        /// <summary>
        /// Always an empty string; no message is kept from any run.
        /// </summary>
        public string StatusMsg
        {
            get { return ""; }
        }
    }
}
