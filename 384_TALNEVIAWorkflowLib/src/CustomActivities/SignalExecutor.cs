/*
 * Workflow activity that, when executed, signals an EventWaitHandle held in a bindable dependency
 * property, so a thread blocked on that handle outside the workflow can continue. The handle can
 * be set directly or supplied by an ActivityBind from a parent activity, and this activity only
 * calls Set, never waiting on or resetting it.
 */
namespace TALNEVIAWorkflowLib.CustomActivities
{
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel.Design;
    using Dorlevel.Workflow.Activities;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using System.Threading;

    public class SignalExecutor : RCActivity
    {
        public SignalExecutor()
        {
            InitializeComponent();
        }

        [Description("Main Wait Handler")]
        [DorlevelCategory]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty MainWaitHandleProperty = DependencyProperty.Register("MainWaitHandle", typeof(System.Threading.EventWaitHandle), typeof(SignalExecutor));

        public EventWaitHandle MainWaitHandle
        {
            get { return ((EventWaitHandle)(GetValue(MainWaitHandleProperty))); }
            set { SetValue(MainWaitHandleProperty, value); }
        }

        #region Designer generated code

        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent()
        {
            this.Name = "SignalExecutor";
        }

        #endregion
        protected override void DoExecute(System.Workflow.ComponentModel.ActivityExecutionContext executionContext)
        {
            // Throws NullReferenceException if no handle was assigned or bound; an auto-reset
            // handle releases one waiting thread, a manual-reset handle releases all of them and
            // stays signaled.
            MainWaitHandle.Set();
        }
    }
}
