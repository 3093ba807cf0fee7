using Dorlevel.Configuration;
using Dorlevel.Data;
using Dorlevel.RCP;
using Dorlevel.WCF;
using Dorlevel.WCF.ReportingService;
using Dorlevel.Windows.Service;
using Dorlevel.Workflow;

namespace Dorlevel.Implementation
{
    /// <summary>
    /// The report service: the RCP host and the reporting endpoint on the configured report
    /// machine and port, and the workflow runtime that runs the report workflows.
    /// </summary>
    public class ReportWindowsService : RCServiceBase
    {
        private RCWCFHost rcpWCFHost;
        private RCWCFHost reportWCFhost;

        public ReportWindowsService(string[] args) : base(args, Data.ServiceName.Report) { }

        protected override void RCOnStart(string[] args)
        {
            rcpWCFHost = RCPClientImplementation.OpenRCPHost(Data.ServiceName.Report,
                RCWCFConfig.ReportService.Machine, RCWCFConfig.ReportService.Port);

            reportWCFhost = new RCWCFHost(typeof(RptService.ReportingServiceImplementation));
            reportWCFhost.AddEndPoint(new RCWCFEndPoint(typeof(IReportingService),
                                                        "", RCWCFConfig.ReportService.Machine, RCWCFConfig.ReportService.Port));
            reportWCFhost.Open();
            RCWorkflowRuntime.StartRuntime();
        }

        protected override void RCOnStop()
        {
            RCWorkflowRuntime.CloseRTM();
            reportWCFhost.Close();
            rcpWCFHost.Close();
        }
    }
}
