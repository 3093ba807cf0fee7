/*
 * Runs one report request as a Windows Workflow sequence. Inside a global-context activity it
 * instantiates a report class by name, takes its RDL, publishes the report and its nested
 * subreports to the report server, renders it, deletes the published items, and stores the
 * rendered bytes in the report's content row marked complete. The steps share state through fields
 * in a fixed order: fReport from CreateReportClass feeds GetRDL, CreateReport and RenderReport;
 * fReportRDL from GetRDL feeds CreateReport; fReportOutput from RenderReport feeds
 * SaveReportOutput. ReportData and ReportId must be set before the workflow runs, because the
 * first steps read them.
 */
using System;
using System.Collections;
using System.Text;
using Dorlevel.Core;
using Dorlevel.DM.Common;
using System.Workflow.ComponentModel;
using Dorlevel.DAL.Common;
using Dorlevel.ReportingService;
using System.Workflow.Activities;
using Dorlevel.Diagnostics;
using System.Xml.XPath;
using Dorlevel.Packages.Globals;
using Dorlevel.Configuration;
using Dorlevel.Reporting;
using Dorlevel.Workflow;
using Dorlevel.Workflow.Activities;
using Dorlevel.Database.DAL;
using System.Net;
using Dorlevel.Windows.Service;
using RptService.SQLReportingService;

namespace RptService
{           
    public class ExecuteReportWF : RCSequentialWorkflowActivity
    {
        /// <summary>
        /// Static, so it counts subreports published by every instance in the process, not just
        /// this run.
        /// </summary>
        [NonSerialized]
        private static int fSubRepCount = 0;

        /// <summary>
        /// Excluded from serialization of the workflow instance, so it is valid only within the
        /// current run; GetRDL fills it and CreateReport reads it.
        /// </summary>
        [NonSerialized]
        byte[] fReportRDL;

        /// <summary>
        /// Report object built from ReportData.ReportClassName; it stays null until
        /// CreateReportClass runs, and every later step depends on it.
        /// </summary>
        [NonSerialized]
        RCStandardReport fReport = null;

        /// <summary>
        /// Report server proxy, configured once in the constructor and used to publish, render and
        /// delete items.
        /// </summary>
        [NonSerialized]
        ReportingService fRepService;

        /// <summary>
        /// Rendered bytes from RenderReport, written to the database by SaveReportOutput.
        /// </summary>
        [NonSerialized]
        byte[] fReportOutput;

        /// <summary>
        /// Input request; it supplies the class name, the caption, the output content type and the
        /// logon detail.
        /// </summary>
        Dorlevel.Reporting.ReportData fReportData;

        /// <summary>
        /// Database id of the request; it keys the trace entries, the published report name and the
        /// content row that gets updated.
        /// </summary>
        int fReportId;

        private RCCodeExecute saveReportInitData;
        private RCCodeExecute NotifyReportOwner;
        private RCCodeExecute SaveReportOutput;
        private RCCodeExecute RenderReport;
        private RCCodeExecute CreateReport;
        private RCCodeExecute GetRDL;
        private RCCodeExecute CreateReportClass;
        private CodeActivity codeError;
        private FaultHandlerActivity faultHandlerActivity1;
        private FaultHandlersActivity faultHandlersActivity1;
        private ActivateRCGlobal activateRCGlobal1;

        /// <summary>
        /// Must run after DoCreateReportClass, since it dereferences fReport. Any failure is
        /// wrapped in RCException so the fault handler receives a single exception type.
        /// </summary>
        private void DoGetRDL(object sender, System.EventArgs e)
        {
            RCTrace.TraceReport(fReportId, GetRDL.Description);

            try
            {
                fReportRDL = fReport.GetRDL();
            }
            catch (Exception ex)
            {
                throw new RCException<ExecuteReportWF>("Create report class error", ex);     
            }           
        }

        /// <summary>
        /// Builds the name of the published main report from the id, for example 42 gives
        /// "RP_DBID_42". DoCreateReport and DoRenderReport must use the same name, so both call
        /// this method.
        /// </summary>
        private string GenerateReportId()
        {
            return "RP_DBID_" + fReportId;
        }

        /// <summary>
        /// A null warnings array is ignored. Each warning goes both to the report trace and to the
        /// event log under the report id.
        /// </summary>
        private void LogWarning(Warning[] warnings)
        {
            if (RCCoreLib.NotAssigned(warnings))
                return;

            foreach (Warning w in warnings)
            {
                RCTrace.TraceReport(fReportId, w.Message);
                RCEventLog.WriteWarning(w.Message, fReportId);
            }
        }

        /// <summary>
        /// Traces the whole RDL as text in the system default encoding. It then publishes every
        /// subreport before the main report, with overwrite set to true, so a report id that was
        /// already published is replaced.
        /// </summary>
        private void DoCreateReport(object sender, System.EventArgs e)
        {
            RCTrace.TraceReport(fReportId, CreateReport.Description);
            RCTrace.TraceReport(fReportId, Encoding.Default.GetString(fReportRDL));
            CreateSubReports(fReport);
             LogWarning(fRepService.CreateReport(GenerateReportId(), RCAppConfig.RedCodeGrupSection.ServicesSection.SQLReportService.ReportProject, true, fReportRDL, null));
        }

        /// <summary>
        /// Depth-first: a subreport's own subreports are published before it. For main report A
        /// with subreport B, which has subreport C, the order is C and then B. Subreports are
        /// published under their own ReportName, not a per-request name.
        /// </summary>
        private void CreateSubReports(RCBaseReport report)
        {
            if (RCCoreLib.Assigned(report.RCSubReports) && report.RCSubReports.Count > 0)
            {
                foreach (RCSubReport subRep in report.RCSubReports)
                {
                    CreateSubReports(subRep.GetRCReport);
                    fSubRepCount++;
                    byte[] subRepRDL = subRep.GetRCReport.GetRDL();                    
                    LogWarning(fRepService.CreateReport(subRep.ReportName,RCAppConfig.RedCodeGrupSection.ServicesSection.SQLReportService.ReportProject, true, subRepRDL, null));
                }
            }
        }

        /// <summary>
        /// Walks the same tree as CreateSubReports, deleting the deepest subreports first, each at
        /// project folder + "/" + ReportName.
        /// </summary>
        private void DeleteSubReports(RCBaseReport report)
        {
            if (RCCoreLib.Assigned(report.RCSubReports) && report.RCSubReports.Count > 0)
            {
                foreach (RCSubReport subRep in report.RCSubReports)
                {
                    DeleteSubReports(subRep.GetRCReport);
                    fRepService.DeleteItem(RCAppConfig.RedCodeGrupSection.ServicesSection.SQLReportService.ReportProject + "/" + subRep.ReportName);
                }
            }
        }

        /// <summary>
        /// The resolved type must derive from RCStandardReport and have a constructor taking
        /// (ReportData, int). Otherwise the call or the cast throws, and the failure is wrapped in
        /// RCException.
        /// </summary>
        private void DoCreateReportClass(object sender, System.EventArgs e)
        {
            RCTrace.TraceReport(fReportId, CreateReportClass.Description);

            try
            {
                Type reportClass = TypeCaching.GetCachedType(fReportData.ReportClassName);
                fReport = (RCStandardReport)Activator.CreateInstance(reportClass, ReportData, fReportId);
            }
            catch (Exception ex)
            {
                throw new RCException<ExecuteReportWF>("Create report class error", ex);
            }
        }

        /// <summary>
        /// Only these two parameter values can be supplied. Hashtable keys here compare
        /// case-sensitively, so a report parameter must be named exactly "companyname" or
        /// "reportcaption".
        /// </summary>
        private Hashtable GetParamValueList()
        {
            Hashtable paramList = new Hashtable();
            paramList["companyname"] = RCGlobals.Current.CurrentDB.CompanyName;
            paramList["reportcaption"] = ReportData.Description;

            return paramList;
        }

        /// <summary>
        /// Maps the requested content type to a render format name. Content types without an entry
        /// give null, which DoRenderReport rejects.
        /// </summary>
        private Hashtable GetReportFormatList()
        {
            Hashtable reportFormatList = new Hashtable();
            reportFormatList[ReportContentType.JPG] = "IMAGE";
            reportFormatList[ReportContentType.None] = "NULL";
            reportFormatList[ReportContentType.PDF] = "PDF";
            reportFormatList[ReportContentType.WebArchive] = "MHTML";
            reportFormatList[ReportContentType.XLS] = "EXCEL";

            return reportFormatList;
        }

        /// <summary>
        /// Builds one ParameterValue for each parameter the report declares, in declaration order,
        /// looking each value up by name. For example, parameters companyname and reportcaption
        /// give two filled values, while a third parameter such as "date" triggers the not-found
        /// error.
        /// </summary>
        private ParameterValue[] DoGetParamValues()
        {
            ParameterValue[] reportParams = new ParameterValue[fReport.Report.ReportParameters.Count];
            Hashtable paramValueList = GetParamValueList();

            for (int i = 0; i < fReport.Report.ReportParameters.Count; i++)
            {
                reportParams[i] = new ParameterValue();
                reportParams[i].Name = fReport.Report.ReportParameters[i].Name;
                object oValue = paramValueList[reportParams[i].Name];

                // A missing value raises an RCException naming the parameter.
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(oValue), this, typeof(Dorlevel.Core.RCException<ExecuteReportWF>),
                    string.Format("Parameter value could not found for {0} name", reportParams[i].Name));

                reportParams[i].Value = RCCoreLib.Assigned(oValue) ? oValue.ToString() : string.Empty;
            }

            return reportParams;
        }

        /// <summary>
        /// Resolves the format, for example PDF becomes "PDF", then renders the published report
        /// from its server path. The finally block removes the subreports and the main report
        /// whether rendering succeeded or failed. Deletion errors are only logged, so a render
        /// exception still propagates to the fault handler.
        /// </summary>
        private void DoRenderReport(object sender, System.EventArgs e)
        {
            RCTrace.TraceReport(fReportId, RenderReport.Description);
            // Initialised so the finally block has a value even if an error occurs before the path
            // is built.
            string repPath = "";
            try
            {
                ParameterValue[] reportParams = DoGetParamValues();
                ParameterValue[] usedParams = null;
                Hashtable fileFormatList = GetReportFormatList();

                object oReport = fileFormatList[((FilterInputData)ReportData.InputData).File.OutputContentType];

                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(oReport), this, typeof(Dorlevel.Core.RCException<ExecuteReportWF>),
                    string.Format("Report format type could not be found for enum value {0}.", ((FilterInputData)ReportData.InputData).File.OutputContentType));

                string format = oReport.ToString();
                string encoding; string extension; string[] streams; Warning[] warnings;
                // Credentials for the data source named "ds". The user name is the machine name
                // when running as a service and "__TEST__" otherwise.
                DataSourceCredentials[] credentials = new DataSourceCredentials[]{new DataSourceCredentials()
                                                                                  {
                                                                                      DataSourceName = "ds", 
                                                                                      UserName = RCServiceBase.RunningAs == RunningAsState.Service ?  Environment.MachineName : "__TEST__",
                                                                                      Password = "PASSWORD_PLACEHOLDER"
                                                                                  }
                                                };

                // Must match the path used when publishing in DoCreateReport.
                repPath = (RCAppConfig.RedCodeGrupSection.ServicesSection.SQLReportService.ReportProject + "/" + GenerateReportId());                
                try
                {
                    streams = null;
                    warnings = null;
                    fReportOutput = fRepService.Render(repPath, format, null, null,
                        reportParams, credentials, null, out encoding, out extension, out usedParams, out warnings, out streams);
                    LogWarning(warnings);
                }
                catch (Exception ex)
                {
                    throw new RCException<ExecuteReportWF>("Report render error. " + ex.Message);
                }
            }
            finally
            {
                try
                {                    
                    // Subreports are deleted before the main report that references them.
                    DeleteSubReports(fReport);
                    fRepService.DeleteItem(repPath);
                }
                catch (Exception catchEx)
                {
                    RCEventLog.WriteError(string.Format("Report as called {0} could not be deleted. ",repPath) + catchEx.Message);                    
                }
            }            
        }

        /// <summary>
        /// Loads the content row by fReportId, stores the rendered bytes, marks it Complete and
        /// updates it. The using block disposes the data manager afterwards.
        /// </summary>
        private void DoSaveReportOutput(object sender, System.EventArgs e)
        {
            RCTrace.TraceReport(fReportId, SaveReportOutput.Description);

            using (IReportingContentDM repContentDM = Dorlevel.DM.Common.ReportingFactory.NewReportingContentDM)
            {
                TBLReportingContentCommonDAL repContentDAL = repContentDM.getsByPKValues(fReportId);
                repContentDAL.BinaryReportData = fReportOutput;
                repContentDAL.ReportStatus = ReportStatus.Complete;
                repContentDM.AutoSelectIdentityValue = true;
                repContentDM.UpdateOne(repContentDAL);
            }
        }

        private void NotifyReportOwner_OnExecute(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only writes a trace entry; it saves no data.
        /// </summary>
        private void DoSaveReportInitData(object sender, System.EventArgs e)
        {
            RCTrace.TraceReport(fReportId, saveReportInitData.Description);
        }

        /// <summary>
        /// Runs for any exception caught by faultHandlerActivity1 and re-raises it through
        /// ReportExceptionHelper together with the report id.
        /// </summary>
        private void codeError_ExecuteCode(object sender, EventArgs e)
        {
            ReportExceptionHelper.ThrowReportException(faultHandlerActivity1.Fault, ReportId);
        }

        /// <summary>
        /// The timeout is int.MaxValue milliseconds, about 24.8 days, so long renders are not cut
        /// off. Configured credentials are used when a user name is set; otherwise the process's
        /// default credentials are used.
        /// </summary>
        public ExecuteReportWF()
        {
            InitializeComponent();

            fRepService = new ReportingService();
            fRepService.Url = RCAppConfig.RedCodeGrupSection.ServicesSection.SQLReportService.URL;
            fRepService.Timeout = int.MaxValue;

            if (RCCoreLib.Assigned(RCAppConfig.RedCodeGrupSection.ServicesSection.SQLReportService.UserName))
            {
                fRepService.Credentials =
                    new NetworkCredential(RCAppConfig.RedCodeGrupSection.ServicesSection.SQLReportService.UserName,
                        RCAppConfig.RedCodeGrupSection.ServicesSection.SQLReportService.Password);
            }
            else
                fRepService.Credentials = CredentialCache.DefaultCredentials;
        }

        protected override void OnActivityExecutionContextLoad(IServiceProvider provider)
        {
            base.OnActivityExecutionContextLoad(provider);
        }

        /// <summary>
        /// Must be set before execution, because the logon detail and the report class name are
        /// read from it.
        /// </summary>
        public Dorlevel.Reporting.ReportData ReportData
        {
            get { return fReportData; }
            set { fReportData = value; }
        }

        public int ReportId
        {
            get { return fReportId; }
            set { fReportId = value; }
        }

        /// <summary>
        /// Hands ReportData's logon detail to the global-context activity when it asks for it, so
        /// ReportData must already be assigned.
        /// </summary>
        private void activateRCGlobal1_OnGetLogonDetail(object sender, EventArgs e)
        {
            var logonDetailEventArgs = e as LogonDetailEventArgs;
            logonDetailEventArgs.LogonDetail = ReportData.LogonDetail;
        }

        /// <summary>
        /// The child order of activateRCGlobal1 is the execution order the shared fields depend on.
        /// The fault handler catches System.Exception, so any step's failure reaches codeError.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.codeError = new CodeActivity();
            this.faultHandlerActivity1 = new FaultHandlerActivity();
            this.faultHandlersActivity1 = new FaultHandlersActivity();
            this.NotifyReportOwner = new RCCodeExecute();
            this.SaveReportOutput = new RCCodeExecute();
            this.RenderReport = new RCCodeExecute();
            this.CreateReport = new RCCodeExecute();
            this.GetRDL = new RCCodeExecute();
            this.CreateReportClass = new RCCodeExecute();
            this.saveReportInitData = new RCCodeExecute();
            this.activateRCGlobal1 = new ActivateRCGlobal();
            // 
            // codeError
            // 
            this.codeError.Name = "codeError";
            this.codeError.ExecuteCode += new EventHandler(this.codeError_ExecuteCode);
            // 
            // faultHandlerActivity1
            // 
            this.faultHandlerActivity1.Activities.Add(this.codeError);
            this.faultHandlerActivity1.FaultType = typeof(System.Exception);
            this.faultHandlerActivity1.Name = "faultHandlerActivity1";
            // 
            // faultHandlersActivity1
            // 
            this.faultHandlersActivity1.Activities.Add(this.faultHandlerActivity1);
            this.faultHandlersActivity1.Name = "faultHandlersActivity1";
            // 
            // NotifyReportOwner
            // 
            this.NotifyReportOwner.Name = "NotifyReportOwner";
            this.NotifyReportOwner.OnExecute += new EventHandler(this.NotifyReportOwner_OnExecute);
            // 
            // SaveReportOutput
            // 
            this.SaveReportOutput.Description = "Save Binary Report Output to Database";
            this.SaveReportOutput.Name = "SaveReportOutput";
            this.SaveReportOutput.OnExecute += new EventHandler(this.DoSaveReportOutput);
            // 
            // RenderReport
            // 
            this.RenderReport.Description = "Render native report instance";
            this.RenderReport.Name = "RenderReport";
            this.RenderReport.OnExecute += new EventHandler(this.DoRenderReport);
            // 
            // CreateReport
            // 
            this.CreateReport.Description = "Generate native report instance";
            this.CreateReport.Name = "CreateReport";
            this.CreateReport.OnExecute += new EventHandler(this.DoCreateReport);
            // 
            // GetRDL
            // 
            this.GetRDL.Description = "Get report definition language";
            this.GetRDL.Name = "GetRDL";
            this.GetRDL.OnExecute += new EventHandler(this.DoGetRDL);
            // 
            // CreateReportClass
            // 
            this.CreateReportClass.Description = "Generate report class";
            this.CreateReportClass.Name = "CreateReportClass";
            this.CreateReportClass.OnExecute += new EventHandler(this.DoCreateReportClass);
            // 
            // saveReportInitData
            // 
            this.saveReportInitData.Description = "Save Binary Report Output to Database";
            this.saveReportInitData.Name = "saveReportInitData";
            this.saveReportInitData.OnExecute += new EventHandler(this.DoSaveReportInitData);
            // 
            // activateRCGlobal1
            // 
            this.activateRCGlobal1.Activities.Add(this.saveReportInitData);
            this.activateRCGlobal1.Activities.Add(this.CreateReportClass);
            this.activateRCGlobal1.Activities.Add(this.GetRDL);
            this.activateRCGlobal1.Activities.Add(this.CreateReport);
            this.activateRCGlobal1.Activities.Add(this.RenderReport);
            this.activateRCGlobal1.Activities.Add(this.SaveReportOutput);
            this.activateRCGlobal1.Activities.Add(this.NotifyReportOwner);
            this.activateRCGlobal1.Activities.Add(this.faultHandlersActivity1);
            this.activateRCGlobal1.DbContextEnable = true;
            this.activateRCGlobal1.Description = "Activate RedCode package global context area";
            this.activateRCGlobal1.Name = "activateRCGlobal1";
            this.activateRCGlobal1.OnGetLogonDetail += new EventHandler(this.activateRCGlobal1_OnGetLogonDetail);
            // 
            // ExecuteReportWF
            // 
            this.Activities.Add(this.activateRCGlobal1);
            this.Name = "ExecuteReportWF";
            this.CanModifyActivities = false;
        }
    }
}
