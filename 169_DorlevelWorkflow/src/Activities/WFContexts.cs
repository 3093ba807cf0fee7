/*
 * SyncInvokeWorkflow starts a child workflow and waits until it reports back. Its three children
 * run in the order invokeChildWorkflow, codeNotifyService, waitWorkflow. Execute first fetches the
 * IWFManagerService, the code step registers this instance with that service together with the
 * child's instance id, and waitWorkflow then waits for OnNotify and stores its WorkflowState in
 * State. RCActivityValidator adds no errors beyond base validation.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using Dorlevel.Core;
using Dorlevel.Forerunner;
using Dorlevel.DAL.Workplace;
using Dorlevel.Workflow.Activities;

using RCFRBridge;

namespace Dorlevel.Workflow.Activities
{
    public class SyncInvokeWorkflow : SequenceActivity
    {
        private IWFManagerService FWfManagerService = null;

        /// <summary>
        /// Holds the state carried by the OnNotify event and keeps its default value until
        /// waitWorkflow receives one.
        /// </summary>
        CallWorkflowState fState;

        private HandleExternalEventActivity waitWorkflow;
        private CodeActivity codeNotifyService;
        private InvokeWorkflowActivity invokeChildWorkflow;

        public CallWorkflowState State 
        { 
            get { return fState; }
            set { fState = value; }
        }

        /// <summary>
        /// Add order fixes run order. The child must be started before its InstanceId is
        /// registered, and registered before the wait begins. The child type is
        /// DummySequentialWorkflow until TargetWorkflow is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.waitWorkflow = new HandleExternalEventActivity();
            this.codeNotifyService = new CodeActivity();
            this.invokeChildWorkflow = new InvokeWorkflowActivity();
            // 
            // waitWorkflow
            // 
            this.waitWorkflow.Description = "Wait until child workflow terminated or completed";
            this.waitWorkflow.EventName = "OnNotify";
            this.waitWorkflow.InterfaceType = typeof(IWFManagerService);
            this.waitWorkflow.Name = "waitWorkflow";
            this.waitWorkflow.Invoked += new System.EventHandler<ExternalDataEventArgs>(this.waitWorkflow_Invoked);
            // 
            // codeNotifyService
            // 
            this.codeNotifyService.Description = "Notify workflow hosting process for child workflow instance id";
            this.codeNotifyService.Name = "codeNotifyService";
            this.codeNotifyService.ExecuteCode += new System.EventHandler(this.codeNotifyService_ExecuteCode);
            // 
            // invokeChildWorkflow
            // 
            this.invokeChildWorkflow.Name = "invokeChildWorkflow";
            this.invokeChildWorkflow.TargetWorkflow = typeof(DummySequentialWorkflow);
            // 
            // SyncInvokeWorkflow
            // 
            this.Activities.Add(this.invokeChildWorkflow);
            this.Activities.Add(this.codeNotifyService);
            this.Activities.Add(this.waitWorkflow);
            this.Description = "Call workflow instance by synchronously";
            this.Name = "SyncInvokeWorkflow";
            this.CanModifyActivities = false;
        }

        private void waitWorkflow_Invoked(object sender, ExternalDataEventArgs e)
        {
            // Expects WfNotifyEventArgs. With any other args type the as-cast yields null and
            // reading WorkflowState throws.
            State = (e as WfNotifyEventArgs).WorkflowState;
        }

        private void codeNotifyService_ExecuteCode(object sender, EventArgs e)
        {
            // With no manager service in the context this step does nothing. The service must be
            // the concrete WFManagerService for AddNotifier to be reached.
            if (FWfManagerService != null)
            {
                WFManagerService manager = FWfManagerService as WFManagerService;
                manager.AddNotifier(this.WorkflowInstanceId, invokeChildWorkflow.InstanceId);
            }
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // Fetched before base.Execute starts the children, so it is set by the time
            // codeNotifyService runs.
            FWfManagerService = executionContext.GetService<IWFManagerService>();
            return base.Execute(executionContext);
        }

        protected override void OnActivityExecutionContextLoad(IServiceProvider provider)
        {
            base.OnActivityExecutionContextLoad(provider);
        }

        protected override void OnActivityExecutionContextUnload(IServiceProvider provider)
        {
            base.OnActivityExecutionContextUnload(provider);
        }
        
        [System.ComponentModel.Description("Target workflow type")]
        [System.ComponentModel.Category("Activity")]
        [DefaultValue(null)]
        [Editor(typeof(TypeBrowserEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public System.Type TargetWorkflow
        {
            get
            {
                return this.GetValue(TargetWorkflowProperty) as System.Type;
            }
            set
            {
                // Keeps the registered property and the inner invoke activity in step. The getter
                // reads only the registered property.
                this.SetValue(TargetWorkflowProperty, value);
                invokeChildWorkflow.TargetWorkflow = value;
            }
        }
        /// <summary>
        /// The Metadata option means the value is set at design time and cannot be changed while
        /// the workflow runs.
        /// </summary>
        public static readonly DependencyProperty TargetWorkflowProperty =
            DependencyProperty.Register("TargetWorkflow", typeof(Type), typeof(SyncInvokeWorkflow),
            new PropertyMetadata(null, DependencyPropertyOptions.Metadata));

        public SyncInvokeWorkflow()
        {
            InitializeComponent();
        }
        //.......................................................
    } //---------------- SyncInvokeWorkflow ---------------------------

    internal class RCActivityValidator : ActivityValidator
    {
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            ValidationErrorCollection errors = base.Validate(manager, obj);

            Activity activity = obj as Activity;
            // Throws InvalidOperationException when RCCoreLib.NotAssigned accepts the cast result.
            // Otherwise the base errors are returned as they are.
            if (RCCoreLib.NotAssigned(activity))
                throw new InvalidOperationException();
            
            Activity root = RCWFCoreLib.GetRootActivity(activity);

            return errors;
        }
    } //---------------- RCActivityValidator ------------------
}
