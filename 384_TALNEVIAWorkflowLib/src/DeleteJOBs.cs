/*
 * Sequential workflow that stops each job in jobIDs through the worker manager and then deletes it
 * from the database through the data pool manager, but only after a validation step passes. The
 * first child, validateInitialization, gets this workflow's ExecutorThread and WorkerManager
 * through activity bindings and writes its LastError into ErrorMsg. An if/else then chooses by the
 * rule conditions InitOK and InitNotOK: the first branch runs DeleteJOBsCode_Execute, the second
 * terminates the workflow with the validation error. The handler reads jobIDs, logonDetail,
 * WorkerManager and DataPoolManager, so these need values before that branch runs.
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

	public sealed class DeleteJOBs : RCSequentialWorkflowActivity
    {
        /// <summary>
        /// Child activities built and linked in InitializeComponent; the fields keep them reachable
        /// for bindings and event wiring.
        /// </summary>
        private TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization validateInitialization;
        private System.Workflow.ComponentModel.TerminateActivity TermnForValidation;
        private Dorlevel.Workflow.Activities.RCCodeExecute DeleteJOBsCode;
        private System.Workflow.Activities.IfElseBranchActivity InitializationNotOK;
        private System.Workflow.Activities.IfElseBranchActivity InitializationOK;
        private System.Workflow.Activities.IfElseActivity ValidationifElse;

        public DeleteJOBs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs as the OnExecute handler of DeleteJOBsCode, so only on the InitializationOK branch.
        /// Each job is stopped before it is deleted: jobIDs {7, 9} gives StopJob(7),
        /// DeleteJobFromDB(7), StopJob(9), DeleteJobFromDB(9).
        /// </summary>
        private void DeleteJOBsCode_Execute(object sender, EventArgs e)
        {
            // One session covers the whole loop and the using block disposes it even if a call
            // throws; with an empty array it is still opened and disposed, with no job calls.
            using (ClientDBSession session = new ClientDBSession(logonDetail, true))
            {
                // A null jobIDs throws NullReferenceException here, and an exception for one job
                // leaves the later jobs in the array unprocessed.
                foreach (int jobID in jobIDs)
                {
                    // This three-argument overload is used here, while StopJOBs calls the
                    // two-argument form with only the first flag.
                    WorkerManager.StopJob(jobID, true, false);
                    DataPoolManager.DeleteJobFromDB(jobID);
                }
            }
        }

        /// <summary>
        /// Registered as a dependency property so the value can be assigned directly or supplied by
        /// an ActivityBind; it is passed on to validateInitialization through a binding.
        /// </summary>
        [Description("Executor thread for AJM")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty ExecutorThreadProperty = DependencyProperty.Register("ExecutorThread", typeof(System.Threading.Thread), typeof(DeleteJOBs));

        public Thread ExecutorThread
        {
            get
            {
                return ((Thread)(base.GetValue(DeleteJOBs.ExecutorThreadProperty)));
            }
            set
            {
                base.SetValue(DeleteJOBs.ExecutorThreadProperty, value);
            }
        }

        /// <summary>
        /// Bound into validateInitialization as well, and used by the handler to stop each job.
        /// </summary>
        [Browsable(true)]
        [Description("Worker Manager for AJM")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty WorkerManagerProperty = DependencyProperty.Register("WorkerManager", typeof(TALNEVIALib.AJMWorkerManager), typeof(DeleteJOBs));

        public TALNEVIALib.AJMWorkerManager WorkerManager
        {
            get
            {
                return ((TALNEVIALib.AJMWorkerManager)(base.GetValue(DeleteJOBs.WorkerManagerProperty)));
            }
            set
            {
                base.SetValue(DeleteJOBs.WorkerManagerProperty, value);
            }
        }

        /// <summary>
        /// Target of validateInitialization's LastError binding; the private setter leaves outside
        /// code able only to read it.
        /// </summary>
        [Description("Contains message about error encountered during process")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public static readonly DependencyProperty ErrorMsgProperty = DependencyProperty.Register("ErrorMsg", typeof(System.String), typeof(DeleteJOBs));

        public String ErrorMsg
        {
            get
            {
                return ((String)(base.GetValue(DeleteJOBs.ErrorMsgProperty)));
            }
            private set
            {
                base.SetValue(DeleteJOBs.ErrorMsgProperty, value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Contains process status for current sequential activity")]
        [Browsable(true)]
        public static readonly DependencyProperty ProcessStatusProperty = DependencyProperty.Register("ProcessStatus", typeof(Dorlevel.Core.Data.AJMStatus), typeof(DeleteJOBs));

        public Dorlevel.Core.Data.AJMStatus ProcessStatus
        {
            get
            {
                return ((Dorlevel.Core.Data.AJMStatus)(base.GetValue(DeleteJOBs.ProcessStatusProperty)));
            }
            private set
            {
                base.SetValue(DeleteJOBs.ProcessStatusProperty, value);
            }
        }

        /// <summary>
        /// Handed to ClientDBSession when the handler opens its session.
        /// </summary>
        [Description("LogonDetail object for DB operations")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty logonDetailProperty = DependencyProperty.Register("logonDetail", typeof(Dorlevel.Database.LogonDetail), typeof(DeleteJOBs));

        public Dorlevel.Database.LogonDetail logonDetail
        {
            get
            {
                return ((Dorlevel.Database.LogonDetail)(base.GetValue(DeleteJOBs.logonDetailProperty)));
            }
            set
            {
                base.SetValue(DeleteJOBs.logonDetailProperty, value);
            }
        }

        /// <summary>
        /// Processed in array order with no filtering, so a duplicate ID is stopped and deleted
        /// twice.
        /// </summary>
        [Browsable(true)]
        [Description("JobID array to prepare")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty jobIDsProperty = DependencyProperty.Register("jobIDs", typeof(System.Int32[]), typeof(DeleteJOBs));

        public int[] jobIDs
        {
            get
            {
                return ((int[])(base.GetValue(DeleteJOBs.jobIDsProperty)));
            }
            set
            {
                base.SetValue(DeleteJOBs.jobIDsProperty, value);
            }
        }

        /// <summary>
        /// Its DeleteJobFromDB is called once per job, right after that job is stopped.
        /// </summary>
        [Description("DataPoolManager object which handles both SQL operations and In-Mem Datatable operations")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty DataPoolManagerProperty = DependencyProperty.Register("DataPoolManager", typeof(TALNEVIALib.AJMDataPoolManager), typeof(DeleteJOBs));

        public TALNEVIALib.AJMDataPoolManager DataPoolManager
        {
            get
            {
                return ((TALNEVIALib.AJMDataPoolManager)(base.GetValue(DeleteJOBs.DataPoolManagerProperty)));
            }
            set
            {
                base.SetValue(DeleteJOBs.DataPoolManagerProperty, value);
            }
        }

        #region Designer generated code

        /// <summary>
        /// Builds the tree: validateInitialization runs first, then ValidationifElse, whose
        /// branches are tested in the order added, InitializationOK before InitializationNotOK, and
        /// the first one whose named rule condition is true runs; if neither holds, nothing runs
        /// and the workflow ends. TermnForValidation's Error is bound to
        /// validateInitialization.LastError, so termination carries the validation message.
        /// CanModifyActivities is true while children are added and false afterwards to lock the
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
            this.DeleteJOBsCode = new Dorlevel.Workflow.Activities.RCCodeExecute();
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
            // DeleteJOBsCode
            // 
            this.DeleteJOBsCode.Name = "DeleteJOBsCode";
            this.DeleteJOBsCode.OnExecute += new System.EventHandler(this.DeleteJOBsCode_Execute);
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
            this.InitializationOK.Activities.Add(this.DeleteJOBsCode);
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
            activitybind2.Name = "DeleteJOBs";
            activitybind2.Path = "ExecutorThread";
            activitybind3.Name = "DeleteJOBs";
            activitybind3.Path = "ErrorMsg";
            this.validateInitialization.Name = "validateInitialization";
            activitybind4.Name = "DeleteJOBs";
            activitybind4.Path = "WorkerManager";
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.ExecutorThreadProperty, activitybind2);
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.WorkerManagerProperty, activitybind4);
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.LastErrorProperty, activitybind3);
            // 
            // DeleteJOBs
            // 
            this.Activities.Add(this.validateInitialization);
            this.Activities.Add(this.ValidationifElse);
            this.Name = "DeleteJOBs";
            this.CanModifyActivities = false;
        }

        #endregion
    }
}
