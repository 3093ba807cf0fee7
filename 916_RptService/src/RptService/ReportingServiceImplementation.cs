using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Text;
using System.Workflow.Runtime;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.WCF;
using Dorlevel.WCF.ReportingService;
using Dorlevel.Workflow;

namespace RptService
{
    /// <summary>
    /// The reporting endpoint. GenerateReport runs ReportWF, which saves the request and starts
    /// ExecuteReportWF; GetDataTable serves the report server's data extension (RCReportDataReader)
    /// the rows of one report.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true,
            ConcurrencyMode = ConcurrencyMode.Multiple,
            InstanceContextMode = InstanceContextMode.Single)]
    public sealed class ReportingServiceImplementation : BaseService, IReportingService
    {
        /// <summary>
        /// The result carries the id ReportWF gave the saved request; the report itself is made
        /// afterwards by ExecuteReportWF.
        /// </summary>
        public ReportResultData GenerateReport(ReportData reportData)
        {
            var arguments = new Dictionary<string, object>();
            arguments.Add("ReportData", reportData);
            WorkflowEventArgs args = null;
            CallWorkflowState returnState = RCWorkflowRuntime.ExecWorkflow(typeof(ReportWF), arguments, ref args);
            if (returnState == CallWorkflowState.Completed)
                return new ReportResultData(true, (int)((WorkflowCompletedEventArgs)args).OutputParameters["ReportId"]);
            if (returnState == CallWorkflowState.Terminated)
                throw new RCException<ReportingServiceImplementation>("Report could not be generated", ((WorkflowTerminatedEventArgs)args).Exception);
            return new ReportResultData(false, 0);
        }

        /// <summary>
        /// reportDataString is the data source's connection string, which RCReportDef writes as
        /// the serialized ReportData, UTF-8 and Base64 encoded; reportId is the data set's command.
        /// The report class is made as ExecuteReportWF makes it, in the session of the report's
        /// logon, as ActivateRCGlobal opens it.
        /// </summary>
        public DataTable GetDataTable(string reportDataString, string reportId, RCDataParameterCollection dataParams)
        {
            ReportData reportData = (ReportData)RCSerialization.DeSerializeObject(this,
                Encoding.UTF8.GetString(Convert.FromBase64String(reportDataString)));
            RCGlobals.MakeSessionGlobalByWCF(reportData.LogonDetail);
            using (new ClientDBSession(LogonDetail.currentLogonDetail))
            using (NPSGlobal.CreateNPSScope(reportData.NPSData))
            {
                Type reportClass = TypeCaching.GetCachedType(reportData.ReportClassName);
                RCStandardReport report = (RCStandardReport)Activator.CreateInstance(reportClass, reportData, Convert.ToInt32(reportId));
                return report.GetDataTable(dataParams);
            }
        }
    }
}
