/*
 * A state machine with one state, PersistDALWFInitialState, which is also its initial state. Three
 * event-driven activities are added at workflow level, so they apply in any state. Each waits for
 * an IPersistDALOperations event: OnSetState, OnSetData or OnGetData. No completed state is named
 * and no transitions exist, so reaching a state never ends the workflow.
 */
using System;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using Dorlevel.Core;
namespace Dorlevel.Workflow
{
    public class PersistDALWF:StateMachineWorkflowActivity
    {
        private HandleExternalEventActivity handleExternalSetData;
        private HandleExternalEventActivity handleExternalGetData;
        private EventDrivenActivity eventSetData;
        private EventDrivenActivity eventGetData;
        private EventDrivenActivity eventSetState;
        private HandleExternalEventActivity handleExternalSetState;
        private StateActivity PersistDALWFInitialState;

        public PersistDALWF()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.handleExternalSetState = new HandleExternalEventActivity();
            this.handleExternalSetData = new HandleExternalEventActivity();
            this.handleExternalGetData = new HandleExternalEventActivity();
            this.eventSetState = new EventDrivenActivity();
            this.eventSetData = new EventDrivenActivity();
            this.eventGetData = new EventDrivenActivity();
            this.PersistDALWFInitialState = new StateActivity();
            // handleExternalSetState
            this.handleExternalSetState.EventName = "OnSetState";
            this.handleExternalSetState.InterfaceType = typeof(IPersistDALOperations);
            this.handleExternalSetState.Name = "handleExternalSetState";
            // handleExternalSetData
            this.handleExternalSetData.EventName = "OnSetData";
            this.handleExternalSetData.InterfaceType = typeof(IPersistDALOperations);
            this.handleExternalSetData.Name = "handleExternalSetData";
            this.handleExternalSetData.Invoked += new EventHandler<ExternalDataEventArgs>(this.InvokeSetData);
            // handleExternalGetData
            this.handleExternalGetData.EventName = "OnGetData";
            this.handleExternalGetData.InterfaceType = typeof(IPersistDALOperations);
            this.handleExternalGetData.Name = "handleExternalGetData";
            this.handleExternalGetData.Invoked += new EventHandler<ExternalDataEventArgs>(this.InvokeGetData);
            // eventSetState
            this.eventSetState.Activities.Add(this.handleExternalSetState);
            this.eventSetState.Name = "eventSetState";
            // eventSetData
            this.eventSetData.Activities.Add(this.handleExternalSetData);
            this.eventSetData.Name = "eventSetData";
            // eventGetData
            this.eventGetData.Activities.Add(this.handleExternalGetData);
            this.eventGetData.Name = "eventGetData";
            // PersistDALWFInitialState
            this.PersistDALWFInitialState.Name = "PersistDALWFInitialState";
            // PersistDALWF
            this.Activities.Add(this.PersistDALWFInitialState);
            this.Activities.Add(this.eventGetData);
            this.Activities.Add(this.eventSetData);
            this.Activities.Add(this.eventSetState);
            this.CompletedStateName = null;
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "PersistDALWFInitialState";
            this.Name = "PersistDALWF";
            this.CanModifyActivities = false;
        }

        private void InvokeSetData(object sender, ExternalDataEventArgs e)
        {

        }

        private void InvokeGetData(object sender, ExternalDataEventArgs e)
        {

        }
    }
}
