using Dorlevel.Windows.Service;
using System.Configuration.Install;
using System.ServiceProcess;
using Dorlevel.WCF;
using Dorlevel.Diagnostics;
using Dorlevel.Workflow;
using Dorlevel.Data;
using Dorlevel.Configuration;
using Dorlevel.RCP;
using Dorlevel.Proxy.AJM;

namespace ElroVo
{
    /// <summary>
    /// Çalıştırılan asıl windows servisi
    /// </summary>
    public class AJMWindowsService : RCServiceBase
    {

        #region Local Variables

        /// <summary>
        /// Opened by RCPClientImplementation on the same machine and port as the AJM endpoint.
        /// </summary>
        private RCWCFHost rcpWCFHost;
        private RCWCFHost ajmWCFhost;

        #endregion

        #region Constructor

        public AJMWindowsService(string[] args): base(args, Dorlevel.Data.ServiceName.AJM)
        {             
        }

        #endregion

        #region Local Methods

        /// <summary>
        /// Builds the host for AJMServiceImplementation with one IAJMService endpoint on the
        /// configured machine and port. It opens the host before returning, so the caller receives
        /// a listening host.
        /// </summary>
        private static RCWCFHost SetUpWCFService()
        {
            RCWCFHost result = new RCWCFHost(typeof(AJMServiceImplementation));            
            result.AddEndPoint(
                new RCWCFEndPoint(typeof(IAJMService),
                                  "",
                                  RCWCFConfig.AJMService.Machine, 
                                  RCWCFConfig.AJMService.Port
                                 )
                             );            
            result.Open();
            return result;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// On Windows Service Start
        /// </summary>
        /// <param name="args"></param>
        protected override void RCOnStart(string[] args)
        {            
            // Both hosts are opened before the workflow runtime and the producer start.
            // AJMThreadStatic.Start blocks for about 10 seconds, so this method takes at least
            // that long.
            rcpWCFHost = RCPClientImplementation.OpenRCPHost(Dorlevel.Data.ServiceName.AJM, RCWCFConfig.AJMService.Machine, RCWCFConfig.AJMService.Port);
            ajmWCFhost = SetUpWCFService();
            //Start WorkFlow Runtime
            RCWorkflowRuntime.StartRuntime();
            AJMThreadStatic.Start();
        }

        /// <summary>
        /// On Windows Service Stop
        /// </summary>
        protected override void RCOnStop()
        {
            // This reverses the start order. The producer joins its executor thread first, then
            // the workflow runtime closes, then the hosts close in reverse order of opening.
            AJMThreadStatic.Dispose();
            RCWorkflowRuntime.CloseRTM();
            ajmWCFhost.Close();
            rcpWCFHost.Close();
        }

        #endregion

    }

    /// <summary>    
    /// The name and description of your service is defined in this class. 
    /// This class is subclassed from System.Configuration.Install.Installer, from which all installation classes 
    /// must derive.
    /// Classes with this attribute will be considered during the install process.  
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class AJMWindowsServiceClass : Installer
    {
        
        #region Constructor

        public AJMWindowsServiceClass()
        {
            ServiceInstaller serviceInstaller = new ServiceInstaller();
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();

            //The services are installed with the given name and description   
            serviceInstaller.ServiceName = typeof(AJMWindowsService).Name;
            serviceInstaller.DisplayName = "RedCode Async Job Management (AJM) Service";
            // The description repeats the display name. The installed service name is the class
            // name, AJMWindowsService.
            serviceInstaller.Description = serviceInstaller.DisplayName;
            Installers.Add(serviceInstaller);

            //Defines the account with which the service will run. LocalSystem is typically used
            processInstaller.Account = ServiceAccount.LocalSystem;
            // LocalSystem takes no account credentials; these apply only to the User account type.
            processInstaller.Username = null;
            processInstaller.Password = null;
            Installers.Add(processInstaller);
        }

        #endregion

    }
}
