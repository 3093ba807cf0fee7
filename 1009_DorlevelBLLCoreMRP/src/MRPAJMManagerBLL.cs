/*
 * Schedules an MRP job with a job-management service and, when the service runs it, carries the
 * job out and reports on it. DelegateMRPProcess passes the input to the service with a once,
 * daily, weekly or monthly schedule, chosen by ScheduleType. When the job fires, the service calls
 * Execute, which runs InternalExecute inside a try block. InternalExecute runs up to three stages
 * in a fixed order: requirement plan generation, material requirement planning, then document
 * preparation, each gated by its own flag on the input. Each stage builds a date window from a
 * start-date rule plus a length and hands the work to MRPBLL. HTML notifications go to the
 * logged-on user around the task and each stage, and a failure is written to the event log and
 * reported by message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dorlevel.DAL.Core.MRP;
using Dorlevel.DAL.Common;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.WCF;
using Dorlevel.Proxy.AJM;
using System.ServiceModel;
using Dorlevel.Core;
using Dorlevel.Core.Data;

namespace Dorlevel.BLL.Core.MRP
{
    public class MRPAJMManagerBLL : NECO.DRAVEVIA, Dorlevel.Proxy.AJMExecute.IAJMExecute
    {
        #region AJM Processes

        /// <summary>
        /// Registers the job with the service rather than running it; the catalog constant tells
        /// the service which executor to call later, and the same inputData is stored for that
        /// call. If ScheduleType matches none of the four cases, nothing is scheduled and asOK is
        /// still returned.
        /// </summary>
        public AJMStatus DelegateMRPProcess(IDOfMRPProcessAJM inputData)
        {
            AJMStatus ajmStatus = AJMStatus.asOK;

            int? AJMId = null;

            // The using block disposes the factory after the delegate call, including when that
            // call throws.
            using (AJMServiceFactory ajmF = AJMServiceFactory.NewFactory())
            {
                switch (inputData.ScheduleType)
                {
                    case AJMScheduleType.astOnce:
                        {
                            // AJMRecurData is cast with as, so when its runtime type does not
                            // match the schedule type the service receives null for the recurrence
                            // data.
                            ajmStatus = ajmF.Channel.DelegateJOBOnce(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.BLL.Core.MRP.MRP_PROCESSAJM_BLL, inputData, inputData.AJMRecurData as AJMRecurOnce, out AJMId);
                        }
                        break;
                    case AJMScheduleType.astDaily:
                        {
                            ajmStatus = ajmF.Channel.DelegateJOBDaily(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.BLL.Core.MRP.MRP_PROCESSAJM_BLL, inputData, inputData.AJMRecurData as AJMRecurDaily, out AJMId);
                        }
                        break;
                    case AJMScheduleType.astWeekly:
                        {
                            ajmStatus = ajmF.Channel.DelegateJOBWeekly(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.BLL.Core.MRP.MRP_PROCESSAJM_BLL, inputData, inputData.AJMRecurData as AJMRecurWeekly, out AJMId);
                        }
                        break;
                    case AJMScheduleType.astMonthly:
                        {
                            ajmStatus = ajmF.Channel.DelegateJOBMonthly(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.BLL.Core.MRP.MRP_PROCESSAJM_BLL, inputData, inputData.AJMRecurData as AJMRecurMonthly, out AJMId);
                        }
                        break;
                    default:
                        break;
                }
            }
            return ajmStatus;
        }

        /// <summary>
        /// Each stage is skipped when its flag is false. An exception in one stage propagates to
        /// Execute, so the stages after it do not run.
        /// </summary>
        private void InternalExecute(IDOfMRPProcessAJM AJMData)
        {
            RequirementPlanGeneration(AJMData);

            MaterialRequirementPlanning(AJMData);

            PrepareDocuments(AJMData);
        }

        /// <summary>
        /// The start and finish notifications bracket the balancing call; if it throws, the user
        /// sees only the start message followed by the error message from Execute.
        /// </summary>
        private void PrepareDocuments(IDOfMRPProcessAJM AJMData)
        {
            if (AJMData.PrepareDocumentforAllTemplates)
            {
                SendDocumentPreparationStartedMessage();

                using (MRPBLL MRPB = new MRPBLL())
                {
                    MRPB.PrepareDocumentsforAllTemplates();
                }

                SendDocumentPreparationFinishedMessage();
            }
        }

        /// <summary>
        /// Copies the planning options into a fresh parameter object, computes StartDate and
        /// EndDate, then runs MRP. IsDetailed is always set to true, whatever the input holds.
        /// </summary>
        private void MaterialRequirementPlanning(IDOfMRPProcessAJM AJMData)
        {
            if (AJMData.RunMaterialRequirementPlanning)
            {
                IDOfMaterialRequirementPlanning MRPParams = new IDOfMaterialRequirementPlanning
                {
                    CheckMaterialBalance = AJMData.MaterialRequirementPlanningParams.CheckMaterialBalance,
                    CheckMinimumStock = AJMData.MaterialRequirementPlanningParams.CheckMinimumStock,
                    CheckProductBalance = AJMData.MaterialRequirementPlanningParams.CheckProductBalance,
                    CheckProductOrder = AJMData.MaterialRequirementPlanningParams.CheckProductOrder,
                    CheckPurchaseOrder = AJMData.MaterialRequirementPlanningParams.CheckPurchaseOrder,
                    CheckPurchaseRequisition = AJMData.MaterialRequirementPlanningParams.CheckPurchaseRequisition,
                    DonotCheckConfigurationCodes = AJMData.MaterialRequirementPlanningParams.DonotCheckConfigurationCodes,
                    IsDetailed = true,
                    ProductOrderEndNumber = AJMData.MaterialRequirementPlanningParams.ProductOrderEndNumber,
                    ProductOrderExcEndNumber = AJMData.MaterialRequirementPlanningParams.ProductOrderExcEndNumber,
                    ProductOrderExcStartNumber = AJMData.MaterialRequirementPlanningParams.ProductOrderExcStartNumber,
                    ProductOrderStartNumber = AJMData.MaterialRequirementPlanningParams.ProductOrderStartNumber,
                    SelectedCompanyList = AJMData.MaterialRequirementPlanningParams.SelectedCompanyList,
                    SupportGenericConfigurationCode = AJMData.MaterialRequirementPlanningParams.SupportGenericConfigurationCode
                };

                #region Start Type

                // The process-time variants read DateTime.Now when the job executes, not when it
                // was scheduled, so a recurring job gets a new window on every run.
                switch (AJMData.MaterialRequirementPlanningParams.StartDateType)
                {
                    case StartDateType.ConstantDate:
                        MRPParams.StartDate = AJMData.MaterialRequirementPlanningParams.ConstantStartDate;
                        break;
                    case StartDateType.ProcessTime:
                        MRPParams.StartDate = DateTime.Now.Date;
                        break;
                    case StartDateType.ProcessTimeFirstDayofWeek:
                        // DayOfWeek counts from Sunday as 0, so this steps back to the most recent
                        // Sunday. On a Wednesday (3) the start is three days earlier; on a Sunday
                        // it is the same day.
                        MRPParams.StartDate = DateTime.Now.Date.AddDays(-1 * Convert.ToInt32(DateTime.Now.Date.DayOfWeek));

                        break;
                    case StartDateType.ProcessTimeFirstDayofMonth:
                        MRPParams.StartDate = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, 1);
                        break;
                    case StartDateType.ProcessTimeFirstDayofYear:
                        MRPParams.StartDate = new DateTime(DateTime.Now.Date.Year, 1, 1);
                        break;
                    // An unrecognised StartDateType leaves StartDate at whatever the new parameter
                    // object was created with, and the end date is then computed from that value.
                    default:
                        break;
                }

                #endregion Start Type

                #region End Type

                // The end date is the start plus ProcessLength in the chosen unit. For example, a
                // length of 2 with Week adds 14 days. AddMonths clamps to the last valid day, so a
                // start on the 31st plus one month lands on the last day of a shorter month.
                switch (AJMData.MaterialRequirementPlanningParams.ProcessLengthType)
                {
                    case ProcessLengthType.Day:
                        MRPParams.EndDate = MRPParams.StartDate.AddDays(AJMData.MaterialRequirementPlanningParams.ProcessLength);
                        break;
                    case ProcessLengthType.Week:
                        MRPParams.EndDate = MRPParams.StartDate.AddDays(AJMData.MaterialRequirementPlanningParams.ProcessLength * 7);
                        break;
                    case ProcessLengthType.Month:
                        MRPParams.EndDate = MRPParams.StartDate.AddMonths(AJMData.MaterialRequirementPlanningParams.ProcessLength);
                        break;
                    case ProcessLengthType.Year:
                        MRPParams.EndDate = MRPParams.StartDate.AddYears(AJMData.MaterialRequirementPlanningParams.ProcessLength);
                        break;
                    // An unrecognised length type leaves EndDate unassigned here.
                    default:
                        break;
                }

                #endregion End Type

                SendMRPProcessStartedMessage();

                // A new MRPBLL is created for this stage alone and disposed as soon as the call
                // returns.
                using (MRPBLL MRPB = new MRPBLL())
                {
                    MRPB.RunMRP(MRPParams);
                }

                SendMRPProcessFinishedMessage();
            }
        }

        /// <summary>
        /// Follows the same steps as the MRP stage, using the requirement-plan options. The
        /// FormerOrders value copied here is replaced inside MRPBLL.GenerateRequirementPlan.
        /// </summary>
        private void RequirementPlanGeneration(IDOfMRPProcessAJM AJMData)
        {
            if (AJMData.PrepareRequirementPlan)
            {
                IDOfRequirementPlanGeneration PlanGenerationParameters = new IDOfRequirementPlanGeneration
                {
                    BaseDate = AJMData.RequirementPlanGenerationParams.BaseDate,
                    DateBeforeStart = AJMData.RequirementPlanGenerationParams.DateBeforeStart,
                    EndOrderNo = AJMData.RequirementPlanGenerationParams.EndOrderNo,
                    FormerOrders = AJMData.RequirementPlanGenerationParams.FormerOrders,
                    OnlyConfirmedOrders = AJMData.RequirementPlanGenerationParams.OnlyConfirmedOrders,
                    OrderType = AJMData.RequirementPlanGenerationParams.OrderType,
                    PlanningType = AJMData.RequirementPlanGenerationParams.PlanningType,
                    ProductType = AJMData.RequirementPlanGenerationParams.ProductType,
                    RevisionField = AJMData.RequirementPlanGenerationParams.RevisionField,
                    SeperateByOrder = AJMData.RequirementPlanGenerationParams.SeperateByOrder,
                    StartOrderNo = AJMData.RequirementPlanGenerationParams.StartOrderNo,
                };

                #region Start Type

                switch (AJMData.RequirementPlanGenerationParams.StartDateType)
                {
                    case StartDateType.ConstantDate:
                        PlanGenerationParameters.StartDate = AJMData.RequirementPlanGenerationParams.ConstantStartDate;
                        break;
                    case StartDateType.ProcessTime:
                        PlanGenerationParameters.StartDate = DateTime.Now.Date;
                        break;
                    case StartDateType.ProcessTimeFirstDayofWeek:
                        // Steps back to the most recent Sunday, the same way as the MRP stage.
                        PlanGenerationParameters.StartDate = DateTime.Now.Date.AddDays(-1 * Convert.ToInt32(DateTime.Now.Date.DayOfWeek));
                        break;
                    case StartDateType.ProcessTimeFirstDayofMonth:
                        PlanGenerationParameters.StartDate = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, 1);
                        break;
                    case StartDateType.ProcessTimeFirstDayofYear:
                        PlanGenerationParameters.StartDate = new DateTime(DateTime.Now.Date.Year, 1, 1);
                        break;
                    default:
                        break;
                }

                #endregion Start Type

                #region End Type

                // Computes the end date the same way as the MRP stage, from this stage's own
                // length and unit.
                switch (AJMData.RequirementPlanGenerationParams.ProcessLengthType)
                {
                    case ProcessLengthType.Day:
                        PlanGenerationParameters.EndDate = PlanGenerationParameters.StartDate.AddDays(AJMData.RequirementPlanGenerationParams.ProcessLength);
                        break;
                    case ProcessLengthType.Week:
                        PlanGenerationParameters.EndDate = PlanGenerationParameters.StartDate.AddDays(AJMData.RequirementPlanGenerationParams.ProcessLength * 7);
                        break;
                    case ProcessLengthType.Month:
                        PlanGenerationParameters.EndDate = PlanGenerationParameters.StartDate.AddMonths(AJMData.RequirementPlanGenerationParams.ProcessLength);
                        break;
                    case ProcessLengthType.Year:
                        PlanGenerationParameters.EndDate = PlanGenerationParameters.StartDate.AddYears(AJMData.RequirementPlanGenerationParams.ProcessLength);
                        break;
                    default:
                        break;
                }

                #endregion End Type

                SendRequirementGenerationStartedMessage();

                using (MRPBLL MRPB = new MRPBLL())
                {
                    MRPB.GenerateRequirementPlan(PlanGenerationParameters);
                }

                SendRequirementGenerationFinishedMessage();
            }
        }

        #endregion AJM Processes

        #region Messaging

        /// <summary>
        /// Builds a one-row HTML table holding the current local time. ToLongTimeString shows the
        /// time of day only, with no date, in the current culture's format.
        /// </summary>
        private void SendProcessStartedMessage(string Title)
        {
            SendMessage(Title, "<table border=0>" +
                                "<tr><td>Başlangıç Zamanı </td><td>" + DateTime.Now.ToLongTimeString() + "</td></tr>" +
                               "</table>");
        }

        /// <summary>
        /// Same layout as the start message, with a finish-time row.
        /// </summary>
        private void SendProcessFinishedMessage(string Title)
        {
            SendMessage(Title, "<table border=0>" +
                                "<tr><td>Bitiş Zamanı </td><td>" + DateTime.Now.ToLongTimeString() + "</td></tr>" +
                               "</table>");
        }

        private void SendRequirementGenerationStartedMessage()
        {
            SendProcessStartedMessage("MGP Oluşturma işlemi Başlatıldı");
        }

        private void SendRequirementGenerationFinishedMessage()
        {
            SendProcessFinishedMessage("MGP Oluşturma işlemi Tamamlandı");
        }

        private void SendMRPProcessStartedMessage()
        {
            SendProcessStartedMessage("MGP işlemi Başlatıldı");
        }

        private void SendMRPProcessFinishedMessage()
        {
            SendProcessFinishedMessage("MGP işlemi Tamamlandı");
        }

        private void SendDocumentPreparationStartedMessage()
        {
            SendProcessStartedMessage("Belge Oluşturma İşlemi Başlatıldı");
        }

        private void SendDocumentPreparationFinishedMessage()
        {
            SendProcessFinishedMessage("Belge Oluşturma İşlemi Tamamlandı");
        }

        /// <summary>
        /// Opens a new notification channel for each message, marks the message as HTML, business
        /// category and unread, and addresses it only to the current logon user.
        /// </summary>
        private void SendMessage(string Title, string MessageBody)
        {
            using (Dorlevel.Proxy.NTF.RCNTFServiceFactory NTFF = Dorlevel.Proxy.NTF.RCNTFServiceFactory.NewFactory())
            {
                Dorlevel.Proxy.NTF.INTFService NTFS = NTFF.Channel;

                RCMsgTypes msgTypeList = new RCMsgTypes
                {
                    RCMsgType.rcmtHTML
                };
                NtfMessage ntfMsg = new NtfMessage(Title, MessageBody, msgTypeList);
                ntfMsg.MsgCategoryList.Add(RCMsgCategory.mcBusiness);
                ntfMsg.MsgStatusEnum = RCMsgStatus.rcnsUnread;

                int[] errorVal = null;
                string ErrorText = null;
                // The recipient list holds a single id taken from the current logon detail and
                // converted to short.
                NTFS.SendMessage(LogonDetail.currentLogonDetail, ntfMsg, new short[] { (short)LogonDetail.currentLogonDetail.UserId }, out errorVal, out ErrorText);
            }
        }

        private void SendMRPTaskStartedMessage()
        {
            SendProcessStartedMessage("MRP Görevi Başlatıldı");
        }

        private void SendMRPTaskFinishedMessage()
        {
            SendProcessFinishedMessage("MRP Görevi Tamamlandı");
        }

        /// <summary>
        /// Uses the same table layout as the start and finish messages, with an extra row for the
        /// description. Execute passes the exception message here.
        /// </summary>
        private void SendErrorMessage(string ErrorDescription)
        {
            SendMessage("MRP Görevinde Hata Oluştu", "<table border=0>" +
                                "<tr><td>Hata Açıklaması </td><td>" + ErrorDescription + "</td></tr>" +
                                "<tr><td>Hata Zamanı </td><td>" + DateTime.Now.ToLongTimeString() + "</td></tr>" +
                               "</table>");
        }

        #endregion Messaging

        #region Error Logging

        /// <summary>
        /// Builds a multi-line diagnostic report holding the caller's message, the time, the
        /// Windows user, the machine, the process and the OS version. It also includes the stack of
        /// this logging call, then writes everything as a single event-log error entry.
        /// </summary>
        private void WritetoEventLog(string ErrorMessage)
        {
            StringBuilder ErrDetailSB = new StringBuilder(ErrorMessage);
            System.Diagnostics.Process process = System.Diagnostics.Process.GetCurrentProcess();

            ErrDetailSB.AppendLine("");
            ErrDetailSB.AppendLine("Error time : " + DateTime.Now.ToString());
            ErrDetailSB.AppendLine("Logon user : " + Environment.UserDomainName + "\\" + Environment.UserName);
            ErrDetailSB.AppendLine("Machine name : " + Environment.MachineName);
            ErrDetailSB.AppendLine("Process id : " + process.Id);
            ErrDetailSB.AppendLine("Process name : " + process.ProcessName);
            // The service-name and package lines are added only when their checks pass, so the
            // report can still be built outside a service or before the globals are set up.
            if (RedCodeProcessInformation.CheckServiceName())
            {
                ErrDetailSB.AppendLine("Redcode Service : " + RedCodeProcessInformation.ServiceName);
            }
            ErrDetailSB.AppendLine("OS Version : " + Environment.OSVersion);
            if (Packages.Globals.RCGlobals.CheckGlobals)
            {
                ErrDetailSB.AppendLine("Package id :  " + Packages.Globals.RCGlobals.Current.CurrentPack.PTypeAttribute.Id);
                ErrDetailSB.AppendLine("Package segment  :  " + Packages.Globals.RCGlobals.Current.CurrentDB.DBSegmentValue);
                ErrDetailSB.AppendLine("Application id :  " + Packages.Globals.RCGlobals.Current.ApplicationId);
                ErrDetailSB.AppendLine("Dorlevel user :  " + Packages.Globals.RCGlobals.Current.CurrentUser.UName);
            }

            ErrDetailSB.AppendLine("Stack trace");
            // This StackTrace is taken inside the logging method, so it shows the path that led
            // here from Execute's catch block.
            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace();
            ErrDetailSB.AppendLine(st.ToString());

            Diagnostics.RCEventLog.WriteError(ErrDetailSB.ToString());
        }

        #endregion Error Logging

        #region IAJMExecute Members

        /// <summary>
        /// The service calls this to run the job. It sends the task-start message, runs the stages,
        /// sends the finish message and returns asOK. If any step throws, including when inputData
        /// is not an IDOfMRPProcessAJM and the cast yields null, the exception's Message is logged
        /// and sent, and asERROR is returned.
        /// </summary>
        public AJMStatus Execute(Database.DAL.NECOInputData inputData)
        {
            try
            {
                SendMRPTaskStartedMessage();

                InternalExecute(inputData as IDOfMRPProcessAJM);

                SendMRPTaskFinishedMessage();

                return AJMStatus.asOK;
            }
            catch (Exception ex)
            {
                // The event log is written before the notification, so the log entry exists even
                // if sending the error message throws out of the catch block.
                WritetoEventLog(ex.Message);

                SendErrorMessage(ex.Message);

                return AJMStatus.asERROR;
            }
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string StatusMsg
        {
            get { return ""; }
        }

        #endregion IAJMExecute Members

        #region AJM Input Data Methods

        /// <summary>
        /// Reports the input type this executor expects, matching the type DelegateMRPProcess
        /// receives.
        /// </summary>
        public Type GetInputDataType()
        {
            return typeof(IDOfMRPProcessAJM);
        }

        /// <summary>
        /// Returns the assembly-qualified type name, which includes the type's full name as well as
        /// the assembly identity.
        /// </summary>
        public string GetInputDataAssemblyName()
        {
            return typeof(IDOfMRPProcessAJM).AssemblyQualifiedName;
        }

        #endregion AJM Input Data Methods
    }
}
