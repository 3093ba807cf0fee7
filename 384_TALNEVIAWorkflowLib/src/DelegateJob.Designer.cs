namespace TALNEVIAWorkflowLib {
    using System;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime.Hosting;
    using System.Workflow.Activities.Rules;
    using Dorlevel.Workflow.Activities;
    using TALNEVIAWorkflowLib.CustomActivities;
    using System.ComponentModel;
    using Dorlevel.Workflow;
    using TALNEVIALib;
    using System.Threading;
    using Dorlevel.Database;
    using Dorlevel.Core;
    using System.Data;
    using Dorlevel.Database.DAL;
    
    
    public sealed class DelegateJob : Dorlevel.Workflow.RCSequentialWorkflowActivity {
        
        #region Designer generated code
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind10 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind11 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference2 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activitybind20 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference4 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference3 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activitybind9 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference5 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference6 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind37 = new System.Workflow.ComponentModel.ActivityBind();
            this.TermnForCreation = new System.Workflow.ComponentModel.TerminateActivity();
            this.signalExecutor = new TALNEVIAWorkflowLib.CustomActivities.SignalExecutor();
            this.PushNewJobIntoDT = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.JobCreationNotOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.JobCreationOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.TermnForCriteria = new System.Workflow.ComponentModel.TerminateActivity();
            this.JobCreationifElse = new System.Workflow.Activities.IfElseActivity();
            this.AddNewJob = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.PrepareListofDateTime = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.CriteriasNotOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.CriteriasOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.TermnForValidation = new System.Workflow.ComponentModel.TerminateActivity();
            this.SchInfoCriteriasifElse = new System.Workflow.Activities.IfElseActivity();
            this.CheckScheduleInfoCriterias = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.InitializationNotOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.InitializationOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.ValidationifElse = new System.Workflow.Activities.IfElseActivity();
            this.validateInitialization = new TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization();
            // 
            // TermnForCreation
            // 
            activitybind1.Name = "DelegateJob";
            activitybind1.Path = "ErrorMsg";
            this.TermnForCreation.Name = "TermnForCreation";
            this.TermnForCreation.SetBinding(System.Workflow.ComponentModel.TerminateActivity.ErrorProperty, activitybind1);
            // 
            // signalExecutor
            // 
            activitybind2.Name = "DelegateJob";
            activitybind2.Path = "MainWaitHandle";
            this.signalExecutor.Name = "signalExecutor";
            this.signalExecutor.SetBinding(TALNEVIAWorkflowLib.CustomActivities.SignalExecutor.MainWaitHandleProperty, activitybind2);
            // 
            // PushNewJobIntoDT
            // 
            this.PushNewJobIntoDT.Name = "PushNewJobIntoDT";
            this.PushNewJobIntoDT.OnExecute += new System.EventHandler(this.PushNewJobIntoDT_ExecuteCode);
            // 
            // JobCreationNotOK
            // 
            this.JobCreationNotOK.Activities.Add(this.TermnForCreation);
            ruleconditionreference2.ConditionName = "JobNOTAssigned";
            this.JobCreationNotOK.Condition = ruleconditionreference2;
            this.JobCreationNotOK.Name = "JobCreationNotOK";
            // 
            // JobCreationOK
            // 
            this.JobCreationOK.Activities.Add(this.PushNewJobIntoDT);
            this.JobCreationOK.Activities.Add(this.signalExecutor);
            ruleconditionreference1.ConditionName = "JobAssigned";
            this.JobCreationOK.Condition = ruleconditionreference1;
            this.JobCreationOK.Name = "JobCreationOK";
            // 
            // TermnForCriteria
            // 
            activitybind10.Name = "DelegateJob";
            activitybind10.Path = "ErrorMsg";
            this.TermnForCriteria.Name = "TermnForCriteria";
            this.TermnForCriteria.SetBinding(System.Workflow.ComponentModel.TerminateActivity.ErrorProperty, activitybind10);
            // 
            // JobCreationifElse
            // 
            this.JobCreationifElse.Activities.Add(this.JobCreationOK);
            this.JobCreationifElse.Activities.Add(this.JobCreationNotOK);
            this.JobCreationifElse.Name = "JobCreationifElse";
            // 
            // AddNewJob
            // 
            this.AddNewJob.Name = "AddNewJob";
            this.AddNewJob.OnExecute += new System.EventHandler(this.AddNewJob_ExecuteCode);
            // 
            // PrepareListofDateTime
            // 
            this.PrepareListofDateTime.Name = "PrepareListofDateTime";
            this.PrepareListofDateTime.OnExecute += new System.EventHandler(this.PrepareListofDateTime_ExecuteCode);
            // 
            // CriteriasNotOK
            // 
            this.CriteriasNotOK.Activities.Add(this.TermnForCriteria);
            ruleconditionreference4.ConditionName = "CriteriasNotOK";
            this.CriteriasNotOK.Condition = ruleconditionreference4;
            this.CriteriasNotOK.Name = "CriteriasNotOK";
            // 
            // CriteriasOK
            // 
            this.CriteriasOK.Activities.Add(this.PrepareListofDateTime);
            this.CriteriasOK.Activities.Add(this.AddNewJob);
            this.CriteriasOK.Activities.Add(this.JobCreationifElse);
            ruleconditionreference3.ConditionName = "CriteriasOK";
            this.CriteriasOK.Condition = ruleconditionreference3;
            this.CriteriasOK.Name = "CriteriasOK";
            // 
            // TermnForValidation
            // 
            activitybind9.Name = "validateInitialization";
            activitybind9.Path = "LastError";
            this.TermnForValidation.Name = "TermnForValidation";
            this.TermnForValidation.SetBinding(System.Workflow.ComponentModel.TerminateActivity.ErrorProperty, activitybind9);
            // 
            // SchInfoCriteriasifElse
            // 
            this.SchInfoCriteriasifElse.Activities.Add(this.CriteriasOK);
            this.SchInfoCriteriasifElse.Activities.Add(this.CriteriasNotOK);
            this.SchInfoCriteriasifElse.Name = "SchInfoCriteriasifElse";
            // 
            // CheckScheduleInfoCriterias
            // 
            this.CheckScheduleInfoCriterias.Name = "CheckScheduleInfoCriterias";
            this.CheckScheduleInfoCriterias.OnExecute += new System.EventHandler(this.CheckScheduleInfoCriterias_ExecuteCode);
            // 
            // InitializationNotOK
            // 
            this.InitializationNotOK.Activities.Add(this.TermnForValidation);
            ruleconditionreference5.ConditionName = "InitNotOK";
            this.InitializationNotOK.Condition = ruleconditionreference5;
            this.InitializationNotOK.Name = "InitializationNotOK";
            // 
            // InitializationOK
            // 
            this.InitializationOK.Activities.Add(this.CheckScheduleInfoCriterias);
            this.InitializationOK.Activities.Add(this.SchInfoCriteriasifElse);
            ruleconditionreference6.ConditionName = "InitOK";
            this.InitializationOK.Condition = ruleconditionreference6;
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
            activitybind20.Name = "DelegateJob";
            activitybind20.Path = "ExecutorThread";
            activitybind37.Name = "DelegateJob";
            activitybind37.Path = "ErrorMsg";
            this.validateInitialization.Name = "validateInitialization";
            activitybind11.Name = "DelegateJob";
            activitybind11.Path = "WorkerManager";
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.ExecutorThreadProperty, activitybind20);
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.WorkerManagerProperty, activitybind11);
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.LastErrorProperty, activitybind37);
            // 
            // DelegateJob
            // 
            this.Activities.Add(this.validateInitialization);
            this.Activities.Add(this.ValidationifElse);
            this.Name = "DelegateJob";
            this.ThreadLogonDetail = null;
            this.CanModifyActivities = false;

        }

        #endregion

        private System.Workflow.ComponentModel.TerminateActivity TermnForCriteria;
        private Dorlevel.Workflow.Activities.RCCodeExecute CheckScheduleInfoCriterias;
        private Dorlevel.Workflow.Activities.RCCodeExecute AddNewJob;
        private Dorlevel.Workflow.Activities.RCCodeExecute PrepareListofDateTime;
        private Dorlevel.Workflow.Activities.RCCodeExecute PushNewJobIntoDT;
        private System.Workflow.ComponentModel.TerminateActivity TermnForCreation;
        private System.Workflow.ComponentModel.TerminateActivity TermnForValidation;
        private System.Workflow.Activities.IfElseBranchActivity InitializationNotOK;
        private System.Workflow.Activities.IfElseBranchActivity InitializationOK;
        private System.Workflow.Activities.IfElseActivity ValidationifElse;
        private System.Workflow.Activities.IfElseBranchActivity JobCreationNotOK;
        private System.Workflow.Activities.IfElseBranchActivity JobCreationOK;
        private System.Workflow.Activities.IfElseActivity JobCreationifElse;
        private TALNEVIAWorkflowLib.CustomActivities.SignalExecutor signalExecutor;
        private System.Workflow.Activities.IfElseBranchActivity CriteriasNotOK;
        private System.Workflow.Activities.IfElseBranchActivity CriteriasOK;
        private System.Workflow.Activities.IfElseActivity SchInfoCriteriasifElse;
        private TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization validateInitialization;

        private bool fCriteriasOK = false;
        private void PrepareListofDateTime_ExecuteCode(object sender, EventArgs e) {            
            ScheduleInfo.CalculateSelectedDays();
        }

        private void AddNewJob_ExecuteCode(object sender, EventArgs e) {
            string errormsg;

            NewJOBID = DataPoolManager.AddNewJOB(logonDetail, bllName, inputData, ScheduleInfo, out errormsg);
            this.ErrorMsg = errormsg;            
        }

        private void PushNewJobIntoDT_ExecuteCode(object sender, EventArgs e) {            
            DataRow dr = DataPoolManager.ReadJobRowFromDB(logonDetail, (int)this.NewJOBID);
            DataPoolManager.PushJOBIntoDT(dr, ScheduleInfo);            
        }

        private void CheckScheduleInfoCriterias_ExecuteCode(object sender, EventArgs e) {
            fCriteriasOK = this.ScheduleInfo.CriteriasOK();
            if (!fCriteriasOK)
                ErrorMsg = "Schedule information does not meet requirements of job delegation. Please check your criterias." +
                    "\n" + "Error :" +  ((TALNEVIALib.AJMScheduleBase)this.ScheduleInfo).LastError;
        }

        public DelegateJob() {
            InitializeComponent();            
            this.NewJOBID = null;
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Executor thread for AJM")]
        public static readonly DependencyProperty ExecutorThreadProperty = DependencyProperty.Register("ExecutorThread",
            typeof(System.Threading.Thread), typeof(TALNEVIAWorkflowLib.DelegateJob));

        public System.Threading.Thread ExecutorThread {
            get {
                return ((System.Threading.Thread)(base.GetValue(TALNEVIAWorkflowLib.DelegateJob.ExecutorThreadProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.DelegateJob.ExecutorThreadProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Worker Manager for AJM")]
        public static readonly DependencyProperty WorkerManagerProperty = DependencyProperty.Register("WorkerManager",
            typeof(TALNEVIALib.AJMWorkerManager), typeof(TALNEVIAWorkflowLib.DelegateJob));

        public TALNEVIALib.AJMWorkerManager WorkerManager {
            get {
                return ((TALNEVIALib.AJMWorkerManager)(base.GetValue(TALNEVIAWorkflowLib.DelegateJob.WorkerManagerProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.DelegateJob.WorkerManagerProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Contains message about error encountered during process")]
        public static readonly DependencyProperty ErrorMsgProperty = DependencyProperty.Register("ErrorMsg",
            typeof(string), typeof(TALNEVIAWorkflowLib.DelegateJob));

        public string ErrorMsg {
            get {
                return ((string)(base.GetValue(TALNEVIAWorkflowLib.DelegateJob.ErrorMsgProperty)));
            }
            private set {
                base.SetValue(TALNEVIAWorkflowLib.DelegateJob.ErrorMsgProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("ScheduleInfo object for current AJM Process")]
        public static readonly DependencyProperty ScheduleInfoProperty = DependencyProperty.Register("ScheduleInfo",
            typeof(TALNEVIALib.AJMScheduleInfo), typeof(TALNEVIAWorkflowLib.DelegateJob));

        public TALNEVIALib.AJMScheduleInfo ScheduleInfo {
            get {
                return ((TALNEVIALib.AJMScheduleInfo)(base.GetValue(TALNEVIAWorkflowLib.DelegateJob.ScheduleInfoProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.DelegateJob.ScheduleInfoProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("DataPoolManager object which handles both SQL operations and In-Mem Datatable operations")]
        public static readonly DependencyProperty DataPoolManagerProperty = DependencyProperty.Register("DataPoolManager",
            typeof(TALNEVIALib.AJMDataPoolManager), typeof(TALNEVIAWorkflowLib.DelegateJob));

        public TALNEVIALib.AJMDataPoolManager DataPoolManager {
            get {
                return ((TALNEVIALib.AJMDataPoolManager)(base.GetValue(TALNEVIAWorkflowLib.DelegateJob.DataPoolManagerProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.DelegateJob.DataPoolManagerProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("LogonDetail object for DB operations")]
        public static readonly DependencyProperty logonDetailProperty = DependencyProperty.Register("logonDetail",
            typeof(Dorlevel.Database.LogonDetail), typeof(TALNEVIAWorkflowLib.DelegateJob));

        public Dorlevel.Database.LogonDetail logonDetail {
            get {
                return ((Dorlevel.Database.LogonDetail)(base.GetValue(TALNEVIAWorkflowLib.DelegateJob.logonDetailProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.DelegateJob.logonDetailProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("BLLName of new delegated job")]
        public static readonly DependencyProperty bllNameProperty = DependencyProperty.Register("bllName",
            typeof(string), typeof(TALNEVIAWorkflowLib.DelegateJob));

        public string bllName {
            get {
                return ((string)(base.GetValue(TALNEVIAWorkflowLib.DelegateJob.bllNameProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.DelegateJob.bllNameProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("NECOInputData object of new delegated job")]
        public static readonly DependencyProperty inputDataProperty = DependencyProperty.Register("inputData",
            typeof(Dorlevel.Database.DAL.NECOInputData), typeof(TALNEVIAWorkflowLib.DelegateJob));

        public Dorlevel.Database.DAL.NECOInputData inputData {
            get {
                return ((Dorlevel.Database.DAL.NECOInputData)(base.GetValue(TALNEVIAWorkflowLib.DelegateJob.inputDataProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.DelegateJob.inputDataProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Wait Handler for Worker thread Creator")]
        public static readonly DependencyProperty MainWaitHandleProperty = DependencyProperty.Register("MainWaitHandle",
            typeof(EventWaitHandle), typeof(TALNEVIAWorkflowLib.DelegateJob));

        public EventWaitHandle MainWaitHandle {
            get {
                return ((EventWaitHandle)(base.GetValue(TALNEVIAWorkflowLib.DelegateJob.MainWaitHandleProperty)));
            }
            set {
                base.SetValue(TALNEVIAWorkflowLib.DelegateJob.MainWaitHandleProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("New JobID value after delegation")]
        public static readonly DependencyProperty NewJOBIDProperty = DependencyProperty.Register("NewJOBID",
            typeof(int?),typeof(TALNEVIAWorkflowLib.DelegateJob));

        public int? NewJOBID {
            get {
                return ((int?)(base.GetValue(TALNEVIAWorkflowLib.DelegateJob.NewJOBIDProperty)));
            }
            private set {
                base.SetValue(TALNEVIAWorkflowLib.DelegateJob.NewJOBIDProperty, value);
            }
        }
    }
}
