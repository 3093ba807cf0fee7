/*
 * Base for Windows services that can also run in a console. Run reads the arguments: "traceon"
 * adds a debug trace listener, and "runasconsole" runs the service in the console until Enter is
 * pressed. Otherwise Run hands the service to the service control manager. Both paths go through
 * the sealed OnStart and OnStop, which write to the event log and call the subclass's RCOnStart
 * and RCOnStop.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using Dorlevel.Diagnostics;
using Dorlevel.Data;

namespace Dorlevel.Windows.Service
{
    public abstract class RCServiceBase : ServiceBase
    {
        private string[] fArgs;
        /// <summary>
        /// Static, so it is shared by every instance and reflects the last run mode chosen in the
        /// process.
        /// </summary>
        private static RunningAsState fRunningState;

        protected abstract void RCOnStart(string[] args);
        protected abstract void RCOnStop();

        private bool CheckParam(string paramName)
        {
            // Each argument must equal paramName in full, ignoring case; an argument such as
            // "traceon=1" does not match.
            return fArgs.Where(p => p.Equals(paramName, StringComparison.InvariantCultureIgnoreCase)).Count() > 0;
        }

        protected sealed override void OnStart(string[] args)
        {
            EventLog.WriteEntry("Service is starting");
            base.OnStart(args);
            RCOnStart(args);
            EventLog.WriteEntry("Service started");
        }

        protected sealed override void OnStop()
        {
            EventLog.WriteEntry("Service is closing");
            RCOnStop();
            base.OnStop();
            EventLog.WriteEntry("Service is closed");            
        }

        public RCServiceBase(string[] args, ServiceName processServiceName)
        {
            RedCodeProcessInformation.SetProcessServiceName(processServiceName);
            RedCodeProcessInformation.CheckAppConfigFile(AppDomain.CurrentDomain.BaseDirectory + "app.config");
            this.fArgs = args;
            // The service is named after the concrete subclass type.
            ServiceName = this.GetType().Name;
            AutoLog = true;
        }

        public void RunAsServiceApplication()
        {
            fRunningState = RunningAsState.Service;
            ServiceBase.Run(this);
        }

        public static RunningAsState RunningAs
        {
            get
            {
                return fRunningState;
            }
        }

        public void RunAsConsoleApplication()
        {
            fRunningState = RunningAsState.Console;
            try
            {
                Console.WriteLine(string.Format("{0} service is running as console application.", ServiceName));
                Console.WriteLine("Service is starting...");
                OnStart(this.fArgs);
                Console.WriteLine("Service has just been started.");
                Console.WriteLine("To stop service operation in console mode, just press 'enter'");
                Console.ReadLine();
            }
            finally
            {
                Console.WriteLine("Service is closing...");
                // Stop runs in finally, so RCOnStop is called even when start fails or
                // Console.ReadLine raises.
                OnStop();
                Console.WriteLine("Service has just been closed.");
            }
        }

        public void Run()
        {
            if (CheckParam("traceon"))
                System.Diagnostics.Trace.Listeners.Add(new DebugListener(fArgs));
            if (CheckParam("runasconsole"))
                RunAsConsoleApplication();
            else RunAsServiceApplication();
        }
    }
}
