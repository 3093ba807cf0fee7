/*
 * Lets a caller block on an asynchronous WorkflowRuntime until one workflow instance is completed,
 * aborted, suspended, terminated or unloaded, or until a timeout passes. Every static Exec or Wait
 * builds a fresh executor and subscribes its handlers to the runtime. Exec then creates and starts
 * an instance, while Wait watches an existing instance id. Handlers ignore other instances, store
 * the state and event args, and signal an AutoResetEvent that releases the caller. Handlers are
 * removed before returning, so an executor serves a single call.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Runtime;
using System.Threading;
using System.Workflow.ComponentModel;
using Dorlevel.Diagnostics;
using Dorlevel.Core;

namespace Dorlevel.Workflow
{
    /// <summary>
    /// Used for syncronizing 
    /// </summary>
    [RCDesc(0,"Semi synchronize workflow calling in async runtime")]
    public sealed class RCWfExecutor
    {
        /// <summary>
        /// A timeout of 0 means wait without limit here, not a zero-length poll as WaitOne itself
        /// would treat it.
        /// </summary>
        private const int NO_TIME_INTERVAL = 0;

        private WorkflowRuntime fWorkflowRuntime;
        private Type fWorkflowType;
        /// <summary>
        /// Written by whichever runtime event handler fires for the watched instance, and read by
        /// the waiting caller after the signal.
        /// </summary>
        private CallWorkflowState fState;
        /// <summary>
        /// Created anew for each InternalExec or InternalWait call and disposed when that call
        /// returns.
        /// </summary>
        private AutoResetEvent fInnerHandle;
        /// <summary>
        /// Set only on the Exec path; on the Wait path it stays null and fInstanceId identifies the
        /// instance.
        /// </summary>
        private WorkflowInstance fInstance;
        private WorkflowEventArgs fWorkflowEventArgs;
        private Guid fInstanceId;

        /// <summary>
        /// Subscribe all needed events
        /// </summary>
        private void AddEvents()
        {
            // Handlers are attached to the shared runtime, so they see events of every instance
            // and filter them in Check.
            fWorkflowRuntime.WorkflowAborted += new EventHandler<WorkflowEventArgs>(fWorkflowRuntime_WorkflowAborted);
            fWorkflowRuntime.WorkflowCompleted += new EventHandler<WorkflowCompletedEventArgs>(fWorkflowRuntime_WorkflowCompleted);
            fWorkflowRuntime.WorkflowSuspended += new EventHandler<WorkflowSuspendedEventArgs>(fWorkflowRuntime_WorkflowSuspended);
            fWorkflowRuntime.WorkflowTerminated += new EventHandler<WorkflowTerminatedEventArgs>(fWorkflowRuntime_WorkflowTerminated);
            fWorkflowRuntime.WorkflowUnloaded += new EventHandler<WorkflowEventArgs>(fWorkflowRuntime_WorkflowUnloaded);
        }

        /// <summary>
        /// Must mirror AddEvents; otherwise handlers stay attached to the runtime and keep this
        /// executor reachable.
        /// </summary>
        private void RemoveEvents()
        {
            fWorkflowRuntime.WorkflowAborted -= fWorkflowRuntime_WorkflowAborted;
            fWorkflowRuntime.WorkflowCompleted -= fWorkflowRuntime_WorkflowCompleted;
            fWorkflowRuntime.WorkflowSuspended -= fWorkflowRuntime_WorkflowSuspended;
            fWorkflowRuntime.WorkflowTerminated -= fWorkflowRuntime_WorkflowTerminated;
            fWorkflowRuntime.WorkflowUnloaded -= fWorkflowRuntime_WorkflowUnloaded;
        }

        private bool Check(WorkflowInstance instance)
        {
            // Matches against the created instance on the Exec path, or against the given id on
            // the Wait path.
            if (RCCoreLib.Assigned(fInstance))
                return instance.InstanceId.Equals(fInstance.InstanceId);
            else
                return instance.InstanceId.Equals(fInstanceId);
        }

        #region State functions
        /// <summary>
        /// A later event for the same instance overwrites the stored state; the caller reads
        /// whatever is stored when it wakes.
        /// </summary>
        private void SetState(CallWorkflowState state, WorkflowEventArgs e)
        {
            fState = state;
            fWorkflowEventArgs = e;
            fInnerHandle.Set();
        }

        void fWorkflowRuntime_WorkflowUnloaded(object sender, WorkflowEventArgs e)
        {
            if (Check(e.WorkflowInstance))
            {
                SetState(CallWorkflowState.UnLoaded, e);
            }
        }

        void fWorkflowRuntime_WorkflowTerminated(object sender, WorkflowTerminatedEventArgs e)
        {
            if (Check(e.WorkflowInstance))
            {
                SetState(CallWorkflowState.Terminated, e);
            }
        }

        void fWorkflowRuntime_WorkflowSuspended(object sender, WorkflowSuspendedEventArgs e)
        {
            if (Check(e.WorkflowInstance))
            {
                SetState(CallWorkflowState.Suspended, e);
            }
        }

        void fWorkflowRuntime_WorkflowCompleted(object sender, WorkflowCompletedEventArgs e)
        {
            if (Check(e.WorkflowInstance))
            {
                SetState(CallWorkflowState.Completed, e);
            }
        }

        void fWorkflowRuntime_WorkflowAborted(object sender, WorkflowEventArgs e)
        {
            if (Check(e.WorkflowInstance))
            {
                SetState(CallWorkflowState.Aborted, e);
            }
        }

        #endregion

        #region Static functions

        /// <summary>
        /// Exec path; the instance id is learned when the workflow is created.
        /// </summary>
        private RCWfExecutor(WorkflowRuntime wfRuntime, Type wfType)
        {
            fWorkflowRuntime = wfRuntime;
            fWorkflowType = wfType;
        }

        /// <summary>
        /// Wait path; no workflow type is needed because nothing is created.
        /// </summary>
        private RCWfExecutor(WorkflowRuntime wfRuntime, Guid instanceId)
        {
            fWorkflowRuntime = wfRuntime;
            fInstanceId = instanceId;
        }

        private CallWorkflowState InternalExec(Dictionary<string, object> wfArgs,ref WorkflowEventArgs wfe)
        {
            return InternalExec(NO_TIME_INTERVAL, wfArgs,ref wfe);
        }

        private CallWorkflowState InternalExec(int waitTimeOut,Dictionary<string, object> wfArgs, ref WorkflowEventArgs wfe)
        {
            // The using block disposes the handle after return; RemoveEvents runs first, in the
            // inner finally.
            using (fInnerHandle = new AutoResetEvent(false))
            {
                // Subscribing before Start ensures that even a workflow finishing at once has its
                // completion event caught.
                AddEvents();
                try
                {
                    // Starts a stopped runtime as a side effect; a running runtime is left as is.
                    if (!fWorkflowRuntime.IsStarted)
                        fWorkflowRuntime.StartRuntime();

                    // The dictionary supplies named workflow parameters; a null dictionary uses
                    // the overload without parameters.
                    if (RCCoreLib.Assigned(wfArgs))
                        fInstance = fWorkflowRuntime.CreateWorkflow(fWorkflowType, wfArgs);
                    else
                        fInstance = fWorkflowRuntime.CreateWorkflow(fWorkflowType);


                    RCTrace.TraceWF(fInstance, "Runtime", "Exec");
                    fInstance.Start();
                    // Any other value is a timeout in milliseconds. WaitOne treats -1
                    // (Timeout.Infinite) as no limit too and throws for other negative values.
                    if (waitTimeOut.Equals(NO_TIME_INTERVAL))
                        fInnerHandle.WaitOne();
                    else
                        if (!fInnerHandle.WaitOne(waitTimeOut, false))
                        {
                            // On timeout the workflow keeps running; only the wait ends, with the
                            // args left null.
                            wfe = null;
                            return CallWorkflowState.WaitTimeOut;
                        }

                    // For a Completed state these args are WorkflowCompletedEventArgs carrying
                    // OutputParameters. Terminated args carry the Exception, and Suspended args
                    // carry the Error.
                    wfe = fWorkflowEventArgs;
                    return fState;
                }
                finally
                {
                    // Runs on every exit, including timeouts and exceptions thrown by
                    // CreateWorkflow or Start.
                    RemoveEvents();
                }
            }
        }

        /// <summary>
        /// Same wait as InternalExec but starts nothing. Only events raised after the subscription
        /// for this id are seen.
        /// </summary>
        private CallWorkflowState InternalWait(int waitTimeOut, ref WorkflowEventArgs wfe)
        {
            using (fInnerHandle = new AutoResetEvent(false))
            {
                AddEvents();
                try
                {
                    if (waitTimeOut.Equals(NO_TIME_INTERVAL))
                        fInnerHandle.WaitOne();
                    else
                        if (!fInnerHandle.WaitOne(waitTimeOut, false))
                        {
                            wfe = null;
                            return CallWorkflowState.WaitTimeOut;
                        }
                    wfe = fWorkflowEventArgs;
                    return fState;
                }
                finally
                {
                    RemoveEvents();
                }
            }
        }

        /// <summary>
        /// Call specific workflow
        /// </summary>
        /// <param name="wfRuntime">Workflow Runtime</param>
        /// <param name="wfType">Called workdlow type</param>
        /// <returns>Call state</returns>
        public static CallWorkflowState Exec(WorkflowRuntime wfRuntime, Type wfType)
        {
            // Waits without limit and discards the event args.
            WorkflowEventArgs wfe = null;
            return Exec(wfRuntime, wfType, ref wfe);
        }

        /// <summary>
        /// Call specific workflow
        /// </summary>
        /// <param name="waitTimeOut">Wait time out</param>
        /// <param name="wfRuntime">Workflow Runtime</param>
        /// <param name="wfType">Workflow type</param>
        /// <returns>Call state</returns>

        public static CallWorkflowState Exec(int waitTimeOut, WorkflowRuntime wfRuntime, Type wfType)
        {
            // Same call as above with a millisecond timeout; the event args are discarded.
            WorkflowEventArgs wfe = null;
            return Exec(waitTimeOut, wfRuntime, wfType, ref wfe);
        }


        /// <summary>
        /// Call specific workflow
        /// </summary>
        /// <param name="wfRuntime">Workflow Runtime</param>
        /// <param name="wfType">Workflow type</param>
        /// <param name="wfArgs">Workflow args</param>
        /// <returns>Call state</returns>
        public static CallWorkflowState Exec(WorkflowRuntime wfRuntime, Type wfType, Dictionary<string, object> wfArgs)
        {
            // Passes named workflow parameters, waits without limit and discards the event args.
            WorkflowEventArgs wfe = null;
            return Exec(wfRuntime, wfType, wfArgs, ref wfe);
        }

        /// <summary>
        /// Call specific workflow
        /// </summary>
        /// <param name="waitTimeOut">Wait time out</param>
        /// <param name="wfRuntime">Workflow Runtime</param>
        /// <param name="wfType">Workflow type</param>
        /// <param name="wfArgs">Workflow args</param>
        /// <returns>Call state</returns>
        public static CallWorkflowState Exec(int waitTimeOut, WorkflowRuntime wfRuntime, Type wfType,Dictionary<string, object> wfArgs)
        {
            // Passes named parameters with a millisecond timeout; the event args are discarded.
            WorkflowEventArgs wfe = null;
            return Exec(waitTimeOut, wfRuntime, wfType, wfArgs, ref wfe);
        }

        /// <summary>
        /// Call specific workflow
        /// </summary>
        /// <param name="wfRuntime">Workflow Runtime</param>
        /// <param name="wfType">Workflow type</param>
        /// <param name="e">Event args</param>
        /// <returns>Call state</returns>
        public static CallWorkflowState Exec(WorkflowRuntime wfRuntime, Type wfType,ref WorkflowEventArgs e)
        {
            // Null arguments make InternalExec use the CreateWorkflow overload without parameters.
            return new RCWfExecutor(wfRuntime, wfType).InternalExec(null,ref e);
        }

        /// <summary>
        /// Call specific workflow
        /// </summary>
        /// <param name="waitTimeOut">Wait time out</param>
        /// <param name="wfRuntime">Workflow Runtime</param>
        /// <param name="wfType">Workflow type</param>
        /// <param name="e">Event args</param>
        /// <returns>Call state</returns>
        public static CallWorkflowState Exec(int waitTimeOut, WorkflowRuntime wfRuntime, Type wfType,ref WorkflowEventArgs e)
        {
            // Returns WaitTimeOut with e set to null when the timeout passes first.
            return new RCWfExecutor(wfRuntime, wfType).InternalExec(waitTimeOut, null, ref e);
        }
        /// <summary>
        /// Call specific workflow
        /// </summary>
        /// <param name="wfRuntime">Workflow Runtime</param>
        /// <param name="wfType">Workflow type</param>
        /// <param name="wfArgs">Workflow args</param>
        /// <param name="e">Event args</param>
        /// <returns>Call state</returns>
        public static CallWorkflowState Exec(WorkflowRuntime wfRuntime, Type wfType, Dictionary<string, object> wfArgs, ref WorkflowEventArgs e)
        {
            // The caller can cast e to the args type matching the returned state.
            return new RCWfExecutor(wfRuntime, wfType).InternalExec(wfArgs, ref e);
        }

        /// <summary>
        /// Call specific workflow
        /// </summary>
        /// <param name="waitTimeOut">Wait time out</param>
        /// <param name="wfRuntime">Workflow Runtime</param>
        /// <param name="wfType">Workflow type</param>
        /// <param name="wfArgs">Workflow args</param>
        /// <param name="e">Event args</param>
        /// <returns>Call state</returns>
        public static CallWorkflowState Exec(int waitTimeOut, WorkflowRuntime wfRuntime, Type wfType, Dictionary<string, object> wfArgs, ref WorkflowEventArgs e)
        {
            // The most general Exec overload, which the shorter Exec overloads funnel into.
            return new RCWfExecutor(wfRuntime, wfType).InternalExec(waitTimeOut, wfArgs, ref e);
        }


        /// <summary>
        /// Wait specific workflow that running
        /// </summary>
        /// <param name="wfRuntime">Workflow Runtime</param>
        /// <param name="waitTimeOut">Wait time out</param>
        /// <param name="instanceId">Workflow instance guid</param>
        /// <param name="e">Event args</param>
        /// <returns>Call state</returns>
        public static CallWorkflowState Wait(WorkflowRuntime wfRuntime, int waitTimeOut, Guid instanceId, ref WorkflowEventArgs e)
        {
            // Uses the id constructor, so Check compares against instanceId because no instance
            // object is ever set.
            return new RCWfExecutor(wfRuntime, instanceId).InternalWait(waitTimeOut, ref e);
            
        }

        /// <summary>
        /// Wait specific workflow that running
        /// </summary>
        /// <param name="wfRuntime">Workflow Runtime</param>
        /// <param name="waitTimeOut">Wait time out</param>
        /// <param name="instanceId">Workflow instance guid</param>
        /// <returns>Call state</returns>
        public static CallWorkflowState Wait(WorkflowRuntime wfRuntime, int waitTimeOut, Guid instanceId)
        {
            // Discards the event args and returns only the state.
            WorkflowEventArgs e = null;
            return Wait(wfRuntime, waitTimeOut, instanceId, ref e);
        }

        /// <summary>
        /// Wait specific workflow that running
        /// </summary>
        /// <param name="wfRuntime">Workflow Runtime</param>
        /// <param name="instanceId">Workflow instance guid</param>
        /// <returns>Call state</returns>
        public static CallWorkflowState Wait(WorkflowRuntime wfRuntime, Guid instanceId)
        {
            // Waits without limit for the next event of that instance.
            return Wait(wfRuntime, NO_TIME_INTERVAL, instanceId);
        }

        #endregion
    }
}
