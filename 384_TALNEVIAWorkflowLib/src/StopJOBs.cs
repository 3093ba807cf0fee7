/*
 * Sequential workflow that stops each job in jobIDs through the worker manager after a validation
 * step passes, without deleting anything. validateInitialization runs first, getting
 * ExecutorThread and WorkerManager through bindings and writing its LastError into ErrorMsg. An
 * if/else then runs StopJOBsCode_Execute when the InitOK rule holds, or terminates the workflow
 * with the validation error when InitNotOK holds. The handler reads jobIDs, logonDetail and
 * WorkerManager, so these need values before that branch runs.
 */
namespace TALNEVIAWorkflowLib
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using System.Threading;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Core.Data;
    using Dorlevel.Workflow.Activities;
    using Dorlevel.Workflow;

	public sealed class StopJOBs : RCSequentialWorkflowActivity
    {
        /// <summary>
        /// Child activities created and wired in InitializeComponent and kept here for bindings and
        /// event hookup.
        /// </summary>
        private Dorlevel.Workflow.Activities.RCCodeExecute StopJOBsCode;
        private System.Workflow.ComponentModel.TerminateActivity TermnForValidation;
        private System.Workflow.Activities.IfElseBranchActivity InitializationNotOK;
        private System.Workflow.Activities.IfElseBranchActivity InitializationOK;
        private System.Workflow.Activities.IfElseActivity ValidationifElse;
        private TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization validateInitialization;

        public StopJOBs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OnExecute handler of StopJOBsCode, reached only through the InitializationOK branch.
        /// Jobs are stopped in array order: jobIDs {7, 9} gives StopJob(7, true) then StopJob(9,
        /// true).
        /// </summary>
        private void StopJOBsCode_Execute(object sender, EventArgs e)
        {
            // The session spans the whole loop and is disposed even if StopJob throws; an empty
            // array still opens and disposes it.
            using (ClientDBSession session = new ClientDBSession(logonDetail, true))
            {
                // A null jobIDs throws NullReferenceException, and a failure on one job skips the
                // remaining ones.
                foreach (int jobID in jobIDs)
                {
                    // Two-argument overload, unlike DeleteJOBs, which passes a third flag and then
                    // deletes the job.
                    WorkerManager.StopJob(jobID, true);
                }
            }
        }

        /// <summary>
        /// Dependency property, so it can be set directly or by an ActivityBind; it is passed to
        /// validateInitialization through a binding.
        /// </summary>
        [Description("Executor thread for AJM")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty ExecutorThreadProperty = DependencyProperty.Register("ExecutorThread", typeof(System.Threading.Thread), typeof(StopJOBs));

        public Thread ExecutorThread
        {
            get
            {
                return ((Thread)(base.GetValue(StopJOBs.ExecutorThreadProperty)));
            }
            set
            {
                base.SetValue(StopJOBs.ExecutorThreadProperty, value);
            }
        }

        /// <summary>
        /// Shared with validateInitialization through a binding and used by the handler for every
        /// StopJob call.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Worker Manager for AJM")]
        public static readonly DependencyProperty WorkerManagerProperty = DependencyProperty.Register("WorkerManager", typeof(TALNEVIALib.AJMWorkerManager), typeof(StopJOBs));

        public TALNEVIALib.AJMWorkerManager WorkerManager
        {
            get
            {
                return ((TALNEVIALib.AJMWorkerManager)(base.GetValue(StopJOBs.WorkerManagerProperty)));
            }
            set
            {
                base.SetValue(StopJOBs.WorkerManagerProperty, value);
            }
        }

        /// <summary>
        /// Receives validateInitialization's LastError through a binding; outside code can only
        /// read it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Contains message about error encountered during process")]
        public static readonly DependencyProperty ErrorMsgProperty = DependencyProperty.Register("ErrorMsg", typeof(System.String), typeof(StopJOBs));

        public String ErrorMsg
        {
            get
            {
                return ((String)(base.GetValue(StopJOBs.ErrorMsgProperty)));
            }
            private set
            {
                base.SetValue(StopJOBs.ErrorMsgProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Contains process status for current sequential activity")]
        public static readonly DependencyProperty ProcessStatusProperty = DependencyProperty.Register("ProcessStatus", typeof(Dorlevel.Core.Data.AJMStatus), typeof(StopJOBs));

        public Dorlevel.Core.Data.AJMStatus ProcessStatus
        {
            get
            {
                return ((Dorlevel.Core.Data.AJMStatus)(base.GetValue(StopJOBs.ProcessStatusProperty)));
            }
            private set
            {
                base.SetValue(StopJOBs.ProcessStatusProperty, value);
            }
        }

        /// <summary>
        /// Passed to ClientDBSession when the handler opens its session.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("LogonDetail object for DB operations")]
        public static readonly DependencyProperty logonDetailProperty = DependencyProperty.Register("logonDetail", typeof(Dorlevel.Database.LogonDetail), typeof(StopJOBs));

        public Dorlevel.Database.LogonDetail logonDetail
        {
            get
            {
                return ((Dorlevel.Database.LogonDetail)(base.GetValue(StopJOBs.logonDetailProperty)));
            }
            set
            {
                base.SetValue(StopJOBs.logonDetailProperty, value);
            }
        }

        /// <summary>
        /// No filtering is done, so a repeated ID is stopped once per occurrence.
        /// </summary>
        [Description("JobID array to stop")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public static readonly DependencyProperty jobIDsProperty = DependencyProperty.Register("jobIDs", typeof(System.Int32[]), typeof(StopJOBs));

        public int[] jobIDs
        {
            get
            {
                return ((int[])(base.GetValue(StopJOBs.jobIDsProperty)));
            }
            set
            {
                base.SetValue(StopJOBs.jobIDsProperty, value);
            }
        }

        #region Designer generated code

        /// <summary>
        /// Builds the tree: validateInitialization, then ValidationifElse with InitializationOK
        /// tested before InitializationNotOK, so the first true rule picks the branch and none runs
        /// if neither is true. TermnForValidation's Error is bound to
        /// validateInitialization.LastError. The inherited ThreadLogonDetail is set to null here,
        /// which DeleteJOBs does not do, and CanModifyActivities is turned off last to lock the
        /// tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent()
        {
			this.CanModifyActivities = true;
			System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
			System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference2 = new System.Workflow.Activities.Rules.RuleConditionReference();
			System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            this.TermnForValidation = new System.Workflow.ComponentModel.TerminateActivity();
            this.StopJOBsCode = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.InitializationNotOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.InitializationOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.ValidationifElse = new System.Workflow.Activities.IfElseActivity();
            this.validateInitialization = new TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization();
            // 
            // TermnForValidation
            // 
            activitybind1.Name = "validateInitialization";
            activitybind1.Path = "LastError";
            this.TermnForValidation.Name = "TermnForValidation";
            this.TermnForValidation.SetBinding(System.Workflow.ComponentModel.TerminateActivity.ErrorProperty, activitybind1);
            // 
            // StopJOBsCode
            // 
            this.StopJOBsCode.Name = "StopJOBsCode";
            this.StopJOBsCode.OnExecute += new System.EventHandler(this.StopJOBsCode_Execute);
            // 
            // InitializationNotOK
            // 
			this.InitializationNotOK.Activities.Add(this.TermnForValidation);
            ruleconditionreference1.ConditionName = "InitNotOK";
            this.InitializationNotOK.Condition = ruleconditionreference1;
            this.InitializationNotOK.Name = "InitializationNotOK";
            // 
            // InitializationOK
            // 
            this.InitializationOK.Activities.Add(this.StopJOBsCode);
            ruleconditionreference2.ConditionName = "InitOK";
            this.InitializationOK.Condition = ruleconditionreference2;
            this.InitializationOK.Name = "InitializationOK";
            // 
            // ValidationifElse
            // 
            this.ValidationifElse.Activities.Add(this.InitializationOK);
            this.ValidationifElse.Activities.Add(this.InitializationNotOK);
            this.ValidationifElse.Name = "ValidationifElse";
            // 
            // validateInitialization
            // 
            activitybind2.Name = "StopJOBs";
            activitybind2.Path = "ExecutorThread";
            activitybind3.Name = "StopJOBs";
            activitybind3.Path = "ErrorMsg";
            this.validateInitialization.Name = "validateInitialization";
            activitybind4.Name = "StopJOBs";
            activitybind4.Path = "WorkerManager";
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.ExecutorThreadProperty, activitybind2);
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.WorkerManagerProperty, activitybind4);
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.LastErrorProperty, activitybind3);
            // 
            // StopJOBs
            // 
            this.Activities.Add(this.validateInitialization);
            this.Activities.Add(this.ValidationifElse);
            this.Name = "StopJOBs";
            this.ThreadLogonDetail = null;
            this.CanModifyActivities = false;
        }

        #endregion
    }
}
