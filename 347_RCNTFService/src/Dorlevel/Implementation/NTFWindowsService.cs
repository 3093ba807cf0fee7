/*
 * Runs the notification service as a Windows service. On start it opens an RCP WCF host and a host
 * for RCNTFServiceImplementation behind the INTFService contract, both on the configured
 * notification machine and port. It then starts the workflow runtime that the service's operations
 * run on. On stop it shuts the runtime down and closes both hosts.
 */
using Dorlevel.Data;
using Dorlevel.Windows.Service;
using Dorlevel.WCF;
using Dorlevel.Workflow;
using Dorlevel.Configuration;
using Dorlevel.RCP;

namespace Dorlevel.Implementation
{
    public class NTFWindowsService : RCServiceBase
    {
        private RCWCFHost rcpWCFHost;
        private RCWCFHost ntfWCFhost;

        public NTFWindowsService(string[] args) : base(args, Data.ServiceName.Notification) { }

        protected override void RCOnStart(string[] args)
        {
            rcpWCFHost = RCPClientImplementation.OpenRCPHost(Data.ServiceName.Notification,
                RCWCFConfig.NTFService.Machine, RCWCFConfig.NTFService.Port);

            ntfWCFhost = new RCWCFHost(typeof(RCNTFService.RCNTFServiceImplementation));
            ntfWCFhost.AddEndPoint(new RCWCFEndPoint(typeof(Dorlevel.Proxy.NTF.INTFService),
                                                      "", RCWCFConfig.NTFService.Machine, RCWCFConfig.NTFService.Port));
            ntfWCFhost.Open();
            RCWorkflowRuntime.StartRuntime();
        }

        /// <summary>
        /// The workflow runtime is closed before the two hosts that pass calls into it.
        /// </summary>
        protected override void RCOnStop()
        {
            RCWorkflowRuntime.CloseRTM();
            rcpWCFHost.Close();
            ntfWCFhost.Close();
        }
    } // End of NTFWindowsService class
} // End of namespace DORLEVEL.Implementation
