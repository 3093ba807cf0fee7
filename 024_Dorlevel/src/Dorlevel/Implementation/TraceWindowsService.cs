/*
 * Runs the trace service as a Windows service and registers it for installation. On start it hosts
 * RCTraceServiceImplementation through the IRCPService contract at the machine and port set in
 * RCWCFConfig.TraceService, and it closes that host on stop. The installer registers the service
 * under the class name TraceWindowsService and runs it as LocalSystem.
 */
using System.ServiceProcess;
using System.Configuration.Install;
using System.ComponentModel;
using Dorlevel.Windows.Service;
using Dorlevel.WCF;
using Dorlevel.RCP;
using Dorlevel.Proxy.RCP;
using Dorlevel.Configuration;
using Dorlevel.Data;

namespace Dorlevel.Implementation
{
    public class TraceWindowsService : RCServiceBase
    {
        private RCWCFHost traceWCFhost;
        
        public TraceWindowsService(string[] args)
            : base(args, Data.ServiceName.Trace)
        {
        }

        protected override void RCOnStart(string[] args)
        {
            traceWCFhost = new RCWCFHost(typeof(RCTraceServiceImplementation));
            traceWCFhost.AddEndPoint(new RCWCFEndPoint(typeof(IRCPService), "", RCWCFConfig.TraceService.Machine, RCWCFConfig.TraceService.Port));            
            traceWCFhost.Open();
        }

        protected override void RCOnStop()
        {
            // Relies on RCOnStart having created the host; a stop without an earlier start would
            // throw NullReferenceException here.
            traceWCFhost.Close();
        }
    }

    [RunInstaller(true)]
    public class TraceWindowsServiceClass : Installer
    {
        public TraceWindowsServiceClass()
        {
            ServiceInstaller svcInstaller = new ServiceInstaller();
            ServiceProcessInstaller svcProcInstaller = new ServiceProcessInstaller();

            // The name comes from the type, so renaming the class changes the installed service
            // name.
            svcInstaller.ServiceName = typeof(TraceWindowsService).Name;
            svcInstaller.DisplayName = "RedCode Profiler(Trace) Service";
            svcInstaller.Description = svcInstaller.DisplayName;

            Installers.Add(svcInstaller);

            // ***** Service process installer configuration
            svcProcInstaller.Account = ServiceAccount.LocalSystem;
            // LocalSystem needs no credentials, so both stay null.
            svcProcInstaller.Username = null;
            svcProcInstaller.Password = null;

            Installers.Add(svcProcInstaller);
        }
    }
}
