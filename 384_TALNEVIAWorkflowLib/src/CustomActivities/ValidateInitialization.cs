/*
 * A workflow activity that, when executed, checks that an executor thread is running and that a
 * worker manager is assigned, and records any failure in LastError and Result. DoExecute runs
 * CheckExecutorThread first and calls CheckWorkerManager only if the thread is alive, so each run
 * sets at most one error message. Result starts as asOK in the constructor, and the checks can
 * only move it to asERROR. The inputs and LastError are dependency properties, so a parent
 * workflow can bind them to its own properties.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Threading;

using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using TALNEVIALib;
using TALNEVIAWorkflowLib.CustomActivities;
using Dorlevel.Database;
using Dorlevel;
using Dorlevel.Core;
using System.Data;
using Dorlevel.Core.Data;


namespace TALNEVIAWorkflowLib.CustomActivities
{
    public class ValidateInitialization : Dorlevel.Workflow.Activities.RCActivity
    {
        #region "Dependency Properties"

        /// <summary>
        /// Registered as a Thread dependency property. The getter reads through GetValue, so when a
        /// parent binds it, the value comes from the bound source.
        /// </summary>
        [DorlevelCategory]
        [Description("Executor thread to check")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty ExecutorThreadProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ExecutorThread", typeof(System.Threading.Thread), typeof(ValidateInitialization));

        public System.Threading.Thread ExecutorThread
        {
            get
            {
                return ((System.Threading.Thread)(base.GetValue(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.ExecutorThreadProperty)));
            }
            set
            {
                base.SetValue(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.ExecutorThreadProperty, value);
            }
        }

        [DorlevelCategory]
        [Description("Worker Manager object to check")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty WorkerManagerProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WorkerManager", typeof(AJMWorkerManager), typeof(ValidateInitialization));

        public AJMWorkerManager WorkerManager
        {
            get
            {
                return ((AJMWorkerManager)(base.GetValue(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.WorkerManagerProperty)));
            }
            set
            {
                base.SetValue(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.WorkerManagerProperty, value);
            }
        }

        /// <summary>
        /// The checks write a user-facing retry message here. The constructor seeds it with an
        /// empty string, so a passing run leaves no message.
        /// </summary>
        [DorlevelCategory]
        [Description("Validation error message")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty LastErrorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("LastError", typeof(string), typeof(ValidateInitialization));

        public string LastError
        {
            get
            {
                return ((string)(base.GetValue(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.LastErrorProperty)));
            }
            set
            {
                base.SetValue(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.LastErrorProperty, value);
            }
        }

        /// <summary>
        /// Hidden from the property browser and given no public setter, so only this class changes
        /// it, through SetValue.
        /// </summary>
        [DorlevelCategory]
        [Description("Result of validation")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty ResultProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Result", typeof(AJMStatus), typeof(ValidateInitialization));

        public AJMStatus Result
        {
            get
            {
                return ((AJMStatus)(base.GetValue(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.ResultProperty)));
            }
        }

        #endregion


    

        /// <summary>
        /// Every instance starts in the passing state, with an empty error and asOK; the checks can
        /// only downgrade this.
        /// </summary>
        public ValidateInitialization()
        {
            this.InitializeComponent();
            this.LastError = "";
            SetValue(ResultProperty, AJMStatus.asOK);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "ValidateInitialization";
        }

        /// <summary>
        /// Returns true only when the bound thread is alive. A thread that is not yet started or
        /// has already finished gives false, sets the retry message and switches Result to asERROR.
        /// </summary>
        private bool CheckExecutorThread()
        {
            bool resultExecutorThread = ExecutorThread.IsAlive;
            if (resultExecutorThread != true)
            {
                this.LastError = "Executor thread not initialized yet. Please try again in a few seconds...";
                SetValue(ResultProperty, AJMStatus.asERROR);               
            }
            return resultExecutorThread;
        }


        /// <summary>
        /// Returns nothing. A missing manager is reported only through LastError and through Result
        /// becoming asERROR.
        /// </summary>
        private void CheckWorkerManager()
        {        
            if (RCCoreLib.NotAssigned(WorkerManager))
            {
                LastError = "Worker thread manager not initialized. Please try again in a few seconds...";
                SetValue(ResultProperty, AJMStatus.asERROR);
               
            }

           
        }

        protected override void DoExecute(System.Workflow.ComponentModel.ActivityExecutionContext executionContext)
        {
            // With a dead thread the manager is never checked, so LastError keeps the thread
            // message and is not overwritten by the manager message.
            if (CheckExecutorThread())
            {
                CheckWorkerManager();
            }
        }
    }
}
