namespace TALNEVIAWorkflowLib {
    using System;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel.Design;
    using Dorlevel.Core.Data;
    using Dorlevel.Workflow.Activities;
    using System.ComponentModel;
    using TALNEVIAWorkflowLib.CustomActivities;
    using Dorlevel.Workflow;
    using TALNEVIALib;
    using System.Threading;
    using Dorlevel.Database;
    using System.Data;
    using System.Workflow.Activities.Rules;
    
    
    public sealed class RestartJOB : Dorlevel.Workflow.RCSequentialWorkflowActivity {
        
        #region Designer generated code
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind9 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference2 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind36 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind11 = new System.Workflow.ComponentModel.ActivityBind();
            this.TermnForValidation = new System.Workflow.ComponentModel.TerminateActivity();
            this.signalExecutor = new TALNEVIAWorkflowLib.CustomActivities.SignalExecutor();
            this.PrepareJOBsForRestart = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.InitializationNotOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.InitializationOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.ValidationifElse = new System.Workflow.Activities.IfElseActivity();
            this.validateInitialization = new TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization();
            // 
            // TermnForValidation
            // 
            activitybind9.Name = "validateInitialization";
            activitybind9.Path = "LastError";
            this.TermnForValidation.Name = "TermnForValidation";
            this.TermnForValidation.SetBinding(System.Workflow.ComponentModel.TerminateActivity.ErrorProperty, activitybind9);
            // 
            // signalExecutor
            // 
            activitybind2.Name = "RestartJOB";
            activitybind2.Path = "MainWaitHandle";
            this.signalExecutor.Name = "signalExecutor";
            this.signalExecutor.SetBinding(TALNEVIAWorkflowLib.CustomActivities.SignalExecutor.MainWaitHandleProperty, activitybind2);
            // 
            // PrepareJOBsForRestart
            // 
            this.PrepareJOBsForRestart.Name = "PrepareJOBsForRestart";
            this.PrepareJOBsForRestart.OnExecute += new System.EventHandler(this.PrepareJOBsForRestart_Execute);
            // 
            // InitializationNotOK
            // 
            this.InitializationNotOK.Activities.Add(this.TermnForValidation);
            ruleconditionreference2.ConditionName = "InitNotOK";
            this.InitializationNotOK.Condition = ruleconditionreference2;
            this.InitializationNotOK.Name = "InitializationNotOK";
            // 
            // InitializationOK
            // 
            this.InitializationOK.Activities.Add(this.PrepareJOBsForRestart);
            this.InitializationOK.Activities.Add(this.signalExecutor);
            ruleconditionreference1.ConditionName = "InitOK";
            this.InitializationOK.Condition = ruleconditionreference1;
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
            activitybind1.Name = "RestartJOB";
            activitybind1.Path = "ExecutorThread";
            activitybind36.Name = "RestartJOB";
            activitybind36.Path = "ErrorMsg";
            this.validateInitialization.Name = "validateInitialization";
            activitybind11.Name = "RestartJOB";
            activitybind11.Path = "WorkerManager";
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.ExecutorThreadProperty, activitybind1);
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.WorkerManagerProperty, activitybind11);
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.LastErrorProperty, activitybind36);
            // 
            // RestartJOB
            // 
            this.Activities.Add(this.validateInitialization);
            this.Activities.Add(this.ValidationifElse);
            this.Name = "RestartJOB";
            this.CanModifyActivities = false;

        }

        #endregion

        private System.Workflow.ComponentModel.TerminateActivity TermnForValidation;
        private TALNEVIAWorkflowLib.CustomActivities.SignalExecutor signalExecutor;
        private Dorlevel.Workflow.Activities.RCCodeExecute PrepareJOBsForRestart;
        private System.Workflow.Activities.IfElseBranchActivity InitializationNotOK;
        private System.Workflow.Activities.IfElseBranchActivity InitializationOK;
        private System.Workflow.Activities.IfElseActivity ValidationifElse;
        private TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization validateInitialization;

        private void PrepareJOBsForRestart_Execute(object sender, EventArgs e) {
            using (new Dorlevel.Database.ClientDBSession(logonDetail, true)) {
                WorkerManager.StopJob(jobID, false);
                DataPoolManager.UpdateJobValue(jobID, "JOBSFAILED", null);
                DataPoolManager.UpdateJobValue(jobID, "JOBSEXECUTED", null);
                DataPoolManager.UpdateJobValue(jobID, "COMPLETED", 0);
                DataPoolManager.FlushJobExecutionToDB(jobID);
                WorkerManager.LockUnlockJob(jobID, false);                
            }
        }

        public RestartJOB() {
            InitializeComponent();
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Executor thread for AJM")]
        public static readonly DependencyProperty ExecutorThreadProperty = DependencyProperty.Register("ExecutorThread",
            typeof(System.Threading.Thread), typeof(TALNEVIAWorkflowLib.RestartJOB));

        public System.Threading.Thread ExecutorThread {
            get {
                return ((System.Threading.Thread)(base.GetValue(TALNEVIAWorkflowLib.RestartJOB.ExecutorThreadProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.RestartJOB.ExecutorThreadProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Worker Manager for AJM")]
        public static readonly DependencyProperty WorkerManagerProperty = DependencyProperty.Register("WorkerManager",
            typeof(TALNEVIALib.AJMWorkerManager), typeof(TALNEVIAWorkflowLib.RestartJOB));

        public TALNEVIALib.AJMWorkerManager WorkerManager {
            get {
                return ((TALNEVIALib.AJMWorkerManager)(base.GetValue(TALNEVIAWorkflowLib.RestartJOB.WorkerManagerProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.RestartJOB.WorkerManagerProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Contains message about error encountered during process")]
        public static readonly DependencyProperty ErrorMsgProperty = DependencyProperty.Register("ErrorMsg",
            typeof(string), typeof(TALNEVIAWorkflowLib.RestartJOB));

        public string ErrorMsg {
            get {
                return ((string)(base.GetValue(TALNEVIAWorkflowLib.RestartJOB.ErrorMsgProperty)));
            }
            private set {
                base.SetValue(TALNEVIAWorkflowLib.RestartJOB.ErrorMsgProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Contains process status for current sequential activity")]
        public static readonly DependencyProperty ProcessStatusProperty = DependencyProperty.Register("ProcessStatus",
            typeof(Dorlevel.Core.Data.AJMStatus), typeof(TALNEVIAWorkflowLib.RestartJOB));

        public Dorlevel.Core.Data.AJMStatus ProcessStatus {
            get {
                return ((Dorlevel.Core.Data.AJMStatus)(base.GetValue(TALNEVIAWorkflowLib.RestartJOB.ProcessStatusProperty)));
            }
            private set {
                base.SetValue(TALNEVIAWorkflowLib.RestartJOB.ProcessStatusProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("LogonDetail object for DB operations")]
        public static readonly DependencyProperty logonDetailProperty = DependencyProperty.Register("logonDetail",
            typeof(Dorlevel.Database.LogonDetail), typeof(TALNEVIAWorkflowLib.RestartJOB));

        public Dorlevel.Database.LogonDetail logonDetail {
            get {
                return ((Dorlevel.Database.LogonDetail)(base.GetValue(TALNEVIAWorkflowLib.RestartJOB.logonDetailProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.RestartJOB.logonDetailProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("JobID to restart")]
        public static readonly DependencyProperty jobIDProperty = DependencyProperty.Register("jobID",
            typeof(int), typeof(TALNEVIAWorkflowLib.RestartJOB));

        public int jobID {
            get {
                return ((int)(base.GetValue(TALNEVIAWorkflowLib.RestartJOB.jobIDProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.RestartJOB.jobIDProperty, value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("DataPoolManager object which handles both SQL operations and In-Mem Datatable operations")]
        public static readonly DependencyProperty DataPoolManagerProperty = DependencyProperty.Register("DataPoolManager",
            typeof(TALNEVIALib.AJMDataPoolManager), typeof(TALNEVIAWorkflowLib.RestartJOB));

        public TALNEVIALib.AJMDataPoolManager DataPoolManager {
            get {
                return ((TALNEVIALib.AJMDataPoolManager)(base.GetValue(TALNEVIAWorkflowLib.RestartJOB.DataPoolManagerProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.RestartJOB.DataPoolManagerProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Wait Handler for Worker thread Creator")]
        public static readonly DependencyProperty MainWaitHandleProperty = DependencyProperty.Register("MainWaitHandle",
            typeof(System.Threading.EventWaitHandle), typeof(TALNEVIAWorkflowLib.RestartJOB));

        public System.Threading.EventWaitHandle MainWaitHandle {
            get {
                return ((System.Threading.EventWaitHandle)(base.GetValue(TALNEVIAWorkflowLib.RestartJOB.MainWaitHandleProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.RestartJOB.MainWaitHandleProperty, value);
            }
        }
    }
}
