/*
 * Runs the data center as a Windows service. On start it opens an RCP host and a WCF host for the
 * DataCenter implementation on the configured machine and port; on stop it closes both and then
 * every open database session. The installer class registers the service to run under LocalSystem.
 */
using System.ServiceModel;
using Dorlevel.RCP;
using Dorlevel.Windows.Service;
using Dorlevel.Data;
using W32CBLL;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Caching;
using Dorlevel.Configuration;
using System.ServiceProcess;
using System.Configuration.Install;
using System.ComponentModel;

namespace Dorlevel.Implementation
{
    ///<remarks>Datacenter Web Service icin gerekli.</remarks>
    public class DataCenterWindowsService : RCServiceBase
    {
        RCWCFHost rcpWCFHost;
        
        private RCWCFHost centerWCFhost;
        public DataCenterWindowsService(string[] args)
            : base(args, Data.ServiceName.DataCenter)
        {

        }
        protected override void RCOnStart(string[] args)
        {
            // Opened before the DataCenter host; RCOnStop closes both hosts and assumes each was
            // set here.
            rcpWCFHost = RCPClientImplementation.OpenRCPHost(Data.ServiceName.DataCenter, RCWCFConfig.DataService.Machine, RCWCFConfig.DataService.Port);

            #region DataCenter ici services

            centerWCFhost = new RCWCFHost(typeof(Implementations.WEB.DataCenter));
            // An empty relative address serves the channel at the configured machine and port.
            centerWCFhost.AddEndPoint(new RCWCFEndPoint(typeof(IDataCenterChannel), "", RCWCFConfig.DataService.Machine, RCWCFConfig.DataService.Port));
            centerWCFhost.Open();
            #endregion

        }
        protected override void RCOnStop()
        {
            rcpWCFHost.Close();
            centerWCFhost.Close();
            NetSessionCaching.CloseALLSession();
        }
    }
    #region Install
    [RunInstaller(true)]
    public class DataCenterWindowsServiceClass : Installer
    {
        public DataCenterWindowsServiceClass() {
            ServiceInstaller serviceInstaller = new ServiceInstaller();
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();

            // The service name is the class name, DataCenterWindowsService, and the description
            // repeats the display name.
            serviceInstaller.ServiceName = typeof(DataCenterWindowsService).Name;
            serviceInstaller.DisplayName = "RedCode Data Center Service";
            serviceInstaller.Description = serviceInstaller.DisplayName;
            this.Installers.Add(serviceInstaller);

            processInstaller.Account = ServiceAccount.LocalSystem;
            // No credentials are given, since LocalSystem is a built-in account.
            processInstaller.Username = null;
            processInstaller.Password = null;
            this.Installers.Add(processInstaller);
        }
    }
    #endregion
}
