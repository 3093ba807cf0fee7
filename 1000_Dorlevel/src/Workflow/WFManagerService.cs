/*
 * Relays the end of a child workflow to its parent: AddNotifier maps a child instance id to a main
 * one, and when the child completes, terminates or aborts, OnNotify fires once with the main id
 * and the state, then the mapping is dropped.
 */
using System;
using System.Collections;
using Dorlevel.Core;

namespace Dorlevel.Workflow
{
    [Serializable]
    public class WfNotifyEventArgs : System.Workflow.Activities.ExternalDataEventArgs
    {
        private CallWorkflowState fWorkflowState;
        
        public WfNotifyEventArgs(Guid instanceId, CallWorkflowState WfState) : base (instanceId)
        {
            fWorkflowState = WfState;
        }

        public CallWorkflowState WorkflowState
        {
            get { return fWorkflowState; }
        }
    }

    public class WFManagerService : IWFManagerService
    {
        public event EventHandler<WfNotifyEventArgs> OnNotify;
        private Hashtable fList = new Hashtable();

        /// <summary>
        /// The event is raised with a null sender; handlers read everything from the arguments.
        /// </summary>
        private void Notify(Guid instanceId, CallWorkflowState WfState)
        {
            if (OnNotify != null)
                OnNotify(null, new WfNotifyEventArgs(instanceId, WfState));
        }

        private void DoNotify(Guid instanceId, CallWorkflowState WfState)
        {
            // Children never registered, or already reported once, find no entry and raise
            // nothing.
            object lObj = fList[instanceId];
            if (lObj != null)
            {
                Guid lGuid = (Guid)lObj;
                Notify(lGuid, WfState);
                RemoveNotifier(instanceId);
            }
        }

        public void AddNotifier(Guid mainInstanceId, Guid childInstanceId)
        {
            // Registering the same child again replaces its main id.
            fList[childInstanceId] = mainInstanceId;
        }

        public void RemoveNotifier(Guid childInstanceId)
        {
            fList.Remove(childInstanceId);
        }

        public void WorkflowTerminated(Guid instanceId)
        {
            DoNotify(instanceId, CallWorkflowState.Terminated);
        }

        public void WorkflowCompleted(Guid instanceId)
        {
            DoNotify(instanceId, CallWorkflowState.Completed);
        }

        public void WorkflowAborted(Guid instanceId)
        {
            DoNotify(instanceId, CallWorkflowState.Aborted);
        }
    }
}
