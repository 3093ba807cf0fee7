/*
 * Static host around one WorkflowRuntime for the whole process. The static constructor builds the
 * runtime with an external data exchange service that holds a WFManagerService. It also subscribes
 * to the lifecycle events, which report completion, termination and abortion to the manager by
 * instance id and write traces. Workflows are started through CreateWorkflow or run through the
 * ExecWorkflow and Wait overloads, which hand off to RCWfExecutor; each start merges the caller's
 * parameters with the thread logon and NPS data. A separate AutoResetEvent lets
 * StartRuntimeAndWait block until SetWFEvent is called.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Hosting;
using System.Threading;
using Dorlevel.Core;
using Dorlevel.Diagnostics;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Data;

namespace Dorlevel.Workflow
{
    public static class RCWorkflowRuntime
    {
        private static WorkflowRuntime fWorkflowRuntime;
        /// <summary>
        /// Signalled only by SetWFEvent. As an AutoResetEvent, each Set releases one waiter, and a
        /// Set with no waiter stays pending until the next WaitOne.
        /// </summary>
        private static AutoResetEvent fWaitHandle;
        private static ExternalDataExchangeService fedes;
        private static WFManagerService fWFManager;
        
        static RCWorkflowRuntime()
        {
            fWFManager = new WFManagerService();
            fWorkflowRuntime = new WorkflowRuntime();
            fWaitHandle = new AutoResetEvent(false);
            fedes = new ExternalDataExchangeService();
            fWorkflowRuntime.AddService(fedes);
            // Added through the data exchange service so that workflows can reach the manager as a
            // local service.
            AddLocalService(fWFManager);

            fWorkflowRuntime.WorkflowCompleted += new EventHandler<WorkflowCompletedEventArgs>(fWorkflowRuntime_WorkflowCompleted);
            fWorkflowRuntime.WorkflowStarted += new EventHandler<WorkflowEventArgs>(fWorkflowRuntime_WorkflowStarted);
            fWorkflowRuntime.WorkflowTerminated += new EventHandler<WorkflowTerminatedEventArgs>(fWorkflowRuntime_WorkflowTerminated);
            fWorkflowRuntime.WorkflowAborted += new EventHandler<WorkflowEventArgs>(fWorkflowRuntime_WorkflowAborted);
        }

        /// <summary>
        /// Notifies the manager before tracing; the trace includes the exception message.
        /// </summary>
        static void fWorkflowRuntime_WorkflowTerminated(object sender, WorkflowTerminatedEventArgs e)
        {
            fWFManager.WorkflowTerminated(e.WorkflowInstance.InstanceId);
            RCTrace.TraceWF(e.WorkflowInstance, "Runtime", "Error : " + e.Exception.Message);
        }
        /// <summary>
        /// Started is only traced; the manager is not told.
        /// </summary>
        static void fWorkflowRuntime_WorkflowStarted(object sender, WorkflowEventArgs e)
        {
            RCTrace.TraceWF(e.WorkflowInstance, "Runtime", "started");
        }
        static void fWorkflowRuntime_WorkflowCompleted(object sender, WorkflowCompletedEventArgs e)
        {
            fWFManager.WorkflowCompleted(e.WorkflowInstance.InstanceId);
            RCTrace.TraceWF(e.WorkflowInstance, "Runtime", "completed");
        }
        static void fWorkflowRuntime_WorkflowAborted(object sender, WorkflowEventArgs e)
        {
            fWFManager.WorkflowAborted(e.WorkflowInstance.InstanceId);
            RCTrace.TraceWF(e.WorkflowInstance, "Runtime", "aborted");
        }

        private static Dictionary<string, object> GetWfArgs(Dictionary<string, object> rcParams)
        {
            // A null dictionary is replaced with a new one; otherwise the caller's dictionary is
            // changed in place.
            if (RCCoreLib.NotAssigned(rcParams))
                rcParams = new Dictionary<string, object>();

            // The current logon is passed only when RCGlobals.CheckGlobals is true; otherwise the
            // value is null.
            if (RCGlobals.CheckGlobals == true)
                rcParams.Add("ThreadLogonDetail", LogonDetail.currentLogonDetail);
            else
                rcParams.Add("ThreadLogonDetail", null);
            
            // Dictionary.Add raises ArgumentException if the caller already supplied
            // ThreadLogonDetail or ThreadNPSData. The keys match the public properties of
            // RCSequentialWorkflowActivity, which the runtime sets by name.
            rcParams.Add("ThreadNPSData", NPSGlobal.CurrentNPSData);

            return rcParams;
        }

        public static void WaitOne()
        {
            fWaitHandle.WaitOne();
        }

        public static void OpenRTM()
        {
            fWorkflowRuntime.StartRuntime();
        }

        public static void CloseRTM()
        {
            fWorkflowRuntime.StopRuntime();
        }

        public static void StartRuntime()
        {
            OpenRTM();
        }

        public static void AddPersistencyService()
        {
            // The SqlWorkflowPersistenceService constructor takes the instance ownership duration
            // and then the loading interval. So runOnIdle (2 minutes) becomes the ownership
            // duration and unloadOnIdle (5 seconds) the polling interval, while the true argument
            // unloads instances when they go idle.
            TimeSpan unloadOnIdle = TimeSpan.FromSeconds(5);
            TimeSpan runOnIdle = TimeSpan.FromMinutes(2);

            Database.RCDBConnection.RCDBConParams lConParam = new Database.RCDBConnection.RCDBConParams();
            lConParam.DBHostName = "dbhost.example\\sql2005";
            lConParam.DBName = "WorkflowPersistence";
            lConParam.DBUserName = "sa";
            lConParam.DBPassword = "<db-password>";
            lConParam.DBAppName = "RedCodeWorkflowPersistenceService";

            // Services cannot be added once the runtime has started, so this must run before
            // OpenRTM or StartRuntime.
            fWorkflowRuntime.AddService(new SqlWorkflowPersistenceService(lConParam.ConnectionString, true,
                runOnIdle, unloadOnIdle));
        }        

        public static void StartRuntimeAndWait()
        {
            fWorkflowRuntime.StartRuntime();            
            // The runtime is stopped in finally, so it stops even if the wait ends with an
            // exception.
            try
            {
                WaitOne();
            }
            finally
            {
                CloseRTM();
            }      
        }

        public static void SetWFEvent()
        {
            fWaitHandle.Set();
        }
        
        public static void AddLocalService(object localService)
        {
            fedes.AddService(localService);
        }

        public static WorkflowInstance CreateWorkflow(Type typeOfWorkFlow,
            Dictionary<string, object> rcParams)
        {
            // Checks the interface by name only; a type that does not implement it is rejected
            // before any instance is created.
            RCCoreLib.RaiseErrByCondition(typeOfWorkFlow.GetInterface("IRCWorkFlowInterface") == null,
                "Workflow could not start without IRCWorkflowInterface");

            WorkflowInstance lRetWorkInstance =
                fWorkflowRuntime.CreateWorkflow(typeOfWorkFlow, GetWfArgs(rcParams));

            RCTrace.TraceWF(lRetWorkInstance, "Runtime", "create");
            // The instance is started and returned at once; this method does not wait for it to
            // finish.
            lRetWorkInstance.Start();
            return lRetWorkInstance;
        }

        public static CallWorkflowState ExecWorkflow(Type typeOfWorkFlow)
        {            
            // The ExecWorkflow overloads differ only in an optional timeout, caller parameters and
            // a ref WorkflowEventArgs. All of them build arguments through GetWfArgs before
            // handing off to RCWfExecutor.Exec.
            return RCWfExecutor.Exec(fWorkflowRuntime, typeOfWorkFlow, GetWfArgs(null));
        }

        public static CallWorkflowState ExecWorkflow(int waitTimeOut, Type typeOfWorkFlow)
        {
            return RCWfExecutor.Exec(waitTimeOut, fWorkflowRuntime, typeOfWorkFlow, GetWfArgs(null));
        }
        public static CallWorkflowState ExecWorkflow(Type typeOfWorkFlow, Dictionary<string, object> wfArgs)
        {
            return RCWfExecutor.Exec(fWorkflowRuntime, typeOfWorkFlow, GetWfArgs(wfArgs));
        }

        public static CallWorkflowState ExecWorkflow(int waitTimeOut, Type typeOfWorkFlow,
             Dictionary<string, object> wfArgs)
        {
            return RCWfExecutor.Exec(waitTimeOut, fWorkflowRuntime, typeOfWorkFlow, GetWfArgs(wfArgs));
        }

        public static CallWorkflowState ExecWorkflow(Type typeOfWorkFlow, ref WorkflowEventArgs e)
        {
            return RCWfExecutor.Exec(fWorkflowRuntime, typeOfWorkFlow, GetWfArgs(null), ref e);
        }

        public static CallWorkflowState ExecWorkflow(int waitTimeOut, Type typeOfWorkFlow, ref WorkflowEventArgs e)
        {
            return RCWfExecutor.Exec(waitTimeOut, fWorkflowRuntime, typeOfWorkFlow, GetWfArgs(null), ref e);
        }
        public static CallWorkflowState ExecWorkflow(Type typeOfWorkFlow, Dictionary<string, object> wfArgs,
            ref WorkflowEventArgs e)
        {
            return RCWfExecutor.Exec(fWorkflowRuntime, typeOfWorkFlow, GetWfArgs(wfArgs), ref e);
        }

        public static CallWorkflowState ExecWorkflow(int waitTimeOut, Type typeOfWorkFlow,
             Dictionary<string, object> wfArgs, ref WorkflowEventArgs e)
        {
            return RCWfExecutor.Exec(waitTimeOut, fWorkflowRuntime, typeOfWorkFlow, GetWfArgs(wfArgs), 
                ref e);
        }

        public static object GetServiceByType(Type type)
        {
            object service = fWorkflowRuntime.GetService(type);
            // Raises an error instead of returning null when no service of that type is
            // registered.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(service), "Service could not found for given type in workflowruntime manager");
            return service;
        }

        public static CallWorkflowState Wait(int waitTimeOut, Guid instanceId, ref WorkflowEventArgs e)
        {
            return RCWfExecutor.Wait(fWorkflowRuntime, waitTimeOut, instanceId, ref e);
        }
        public static CallWorkflowState Wait(int waitTimeOut, Guid instanceId)
        {
            // Starts from null and passes it by ref, discarding whatever RCWfExecutor writes back.
            WorkflowEventArgs e = null;
            return Wait(waitTimeOut, instanceId, ref e);
        }

        public static CallWorkflowState Wait(Guid instanceId)
        {
            return RCWfExecutor.Wait(fWorkflowRuntime, instanceId);
        }
	}
}
