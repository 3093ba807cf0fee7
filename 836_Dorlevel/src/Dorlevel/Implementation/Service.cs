/*
 * Runs the business logic layer as a Windows service. On start it opens an RCP host and a WCF host
 * on the machine and port from RCWCFConfig.BLLService, then registers a workplace local service
 * and starts the workflow runtime. On stop it shuts these down in the reverse order. The installer
 * class registers the service to run under LocalSystem.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using Dorlevel.Configuration;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.RCP;
using Dorlevel.Windows.Service;
using Dorlevel.Workflow;
using Dorlevel.Workflow.Workplace;
using Dorlevel.Proxy.TestForCallBack;
using Dorlevel.Proxy.Params;
using System.ServiceModel;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WCF;

namespace Dorlevel.Implementation
{
    public class BLLWindowsService : RCServiceBase
    {
        public BLLWindowsService(string[] args) : base(args, Data.ServiceName.BLL) {}

        private RCWCFHost rcpWCFHost;
        private RCWCFHost bllWCFhost;

        /// <summary>
        /// Builds a host for BLLService with three contracts on one shared machine and port, each
        /// with an empty address. The host is opened before it is returned, so RCOnStart receives a
        /// host that is already listening.
        /// </summary>
        private static RCWCFHost SetUpWCFService()
        {
            RCWCFHost result = new RCWCFHost(typeof(BLLService));
            result.AddEndPoint(new RCWCFEndPoint(typeof(ICallBackTest), "", 
                                                 RCWCFConfig.BLLService.Machine, RCWCFConfig.BLLService.Port));
            result.AddEndPoint(new RCWCFEndPoint(typeof(IRCParamService), "",
                                                 RCWCFConfig.BLLService.Machine, RCWCFConfig.BLLService.Port));
            result.AddEndPoint(new RCWCFEndPoint(typeof(IPageBLLManager), "",
                                                 RCWCFConfig.BLLService.Machine, RCWCFConfig.BLLService.Port));
            result.Open();
            return result;
        }

        protected override void RCOnStart(string[] args)
        {
            rcpWCFHost = RCPClientImplementation.OpenRCPHost(Data.ServiceName.BLL, RCWCFConfig.BLLService.Machine, RCWCFConfig.BLLService.Port);
            bllWCFhost = SetUpWCFService();
            // The local service is added before StartRuntime so that it is available once the
            // runtime is running.
            RCWorkflowRuntime.AddLocalService(new WorkplaceLocalService());
            RCWorkflowRuntime.StartRuntime();
        }

        protected override void RCOnStop()
        {
            // Teardown reverses the startup order: the workflow runtime closes before the WCF
            // hosts it may depend on.
            RCWorkflowRuntime.CloseRTM();
            bllWCFhost.Close();
            rcpWCFHost.Close();
        }
    }

    [RunInstaller(true)]
    public class BLLWindowsServiceClass : Installer
    {
        public BLLWindowsServiceClass()
        {
            ServiceInstaller winServiceInstaller = new ServiceInstaller();
            ServiceProcessInstaller serviceProcInstaller = new ServiceProcessInstaller();

            // The installed service name comes from the class name, so renaming BLLWindowsService
            // changes the name the service is registered under.
            winServiceInstaller.ServiceName = typeof(BLLWindowsService).Name;
            winServiceInstaller.DisplayName = "RedCode BusinessLogicLayer Service";
            winServiceInstaller.Description = winServiceInstaller.DisplayName;

            Installers.Add(winServiceInstaller);

            // LocalSystem needs no credentials, so the user name and password are left null.
            serviceProcInstaller.Account = ServiceAccount.LocalSystem;
            serviceProcInstaller.Username = null;
            serviceProcInstaller.Password = null;

            Installers.Add(serviceProcInstaller);
        }
    }
}
