/*
 * A sequential workflow that validates its environment and then marks any listed jobs that are not
 * yet completed as failed. The ValidateInitialization child gets ExecutorThread and WorkerManager
 * by binding and writes its message into ErrorMsg. An IfElse then picks one of two branches. The
 * InitOK branch runs UpdateJOBs_Execute and then SignalExecutor on MainWaitHandle. The InitNotOK
 * branch terminates the workflow with the validation message as its error. The host supplies the
 * inputs as properties, and UpdateJOBs_Execute reads logonDetail, jobIDs, DataPoolManager and
 * WorkerManager directly.
 */
using System;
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
using Dorlevel.Workflow.Activities;

namespace TALNEVIAWorkflowLib
{
    public sealed class PrepareJOBs : Dorlevel.Workflow.RCSequentialWorkflowActivity
    {
        public PrepareJOBs()
        {
            InitializeComponent();
            
        }

        #region Designer generated code

        /// <summary>
        /// CanModifyActivities is switched on while the children are created, bound and nested, and
        /// switched off at the end. The top level is validateInitialization followed by
        /// ValidationifElse, so validation runs before the branch choice.
        /// validateInitialization.LastError is bound to this workflow's ErrorMsg, and
        /// TermnForValidation's Error is bound to that LastError, so the validation message ends up
        /// both in ErrorMsg and in the terminate error. InitializationOK is added before
        /// InitializationNotOK, so the IfElse tests InitOK first and runs the first branch whose
        /// named rule condition holds. If neither holds, no branch runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind lastErrorBind = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind mainWaitHandleBind = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference initNotOKCondition = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference initOKCondition = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind executorThreadBind = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind errorMsgBind = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind workerManagerBind = new System.Workflow.ComponentModel.ActivityBind();
            this.TermnForValidation = new System.Workflow.ComponentModel.TerminateActivity();
            this.signalExecutor = new TALNEVIAWorkflowLib.CustomActivities.SignalExecutor();
            this.UpdateJOBs = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.InitializationNotOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.InitializationOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.ValidationifElse = new System.Workflow.Activities.IfElseActivity();
            this.validateInitialization = new TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization();
            // 
            // TermnForValidation
            // 
            lastErrorBind.Name = "validateInitialization";
            lastErrorBind.Path = "LastError";
            this.TermnForValidation.Name = "TermnForValidation";
            this.TermnForValidation.SetBinding(System.Workflow.ComponentModel.TerminateActivity.ErrorProperty, lastErrorBind);
            // 
            // signalExecutor
            // 
            mainWaitHandleBind.Name = "PrepareJOBs";
            mainWaitHandleBind.Path = "MainWaitHandle";
            this.signalExecutor.Name = "signalExecutor";
            this.signalExecutor.SetBinding(TALNEVIAWorkflowLib.CustomActivities.SignalExecutor.MainWaitHandleProperty, mainWaitHandleBind);
            // 
            // UpdateJOBs
            // 
            this.UpdateJOBs.Name = "UpdateJOBs";
            this.UpdateJOBs.OnExecute += new System.EventHandler(this.UpdateJOBs_Execute);
            // 
            // InitializationNotOK
            // 
            this.InitializationNotOK.Activities.Add(this.TermnForValidation);
            initNotOKCondition.ConditionName = "InitNotOK";
            this.InitializationNotOK.Condition = initNotOKCondition;
            this.InitializationNotOK.Name = "InitializationNotOK";
            // 
            // InitializationOK
            // 
            this.InitializationOK.Activities.Add(this.UpdateJOBs);
            this.InitializationOK.Activities.Add(this.signalExecutor);
            initOKCondition.ConditionName = "InitOK";
            this.InitializationOK.Condition = initOKCondition;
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
            executorThreadBind.Name = "PrepareJOBs";
            executorThreadBind.Path = "ExecutorThread";
            errorMsgBind.Name = "PrepareJOBs";
            errorMsgBind.Path = "ErrorMsg";
            this.validateInitialization.Name = "validateInitialization";
            workerManagerBind.Name = "PrepareJOBs";
            workerManagerBind.Path = "WorkerManager";
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.ExecutorThreadProperty, executorThreadBind);
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.WorkerManagerProperty, workerManagerBind);
            this.validateInitialization.SetBinding(TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization.LastErrorProperty, errorMsgBind);
            // 
            // PrepareJOBs
            // 
            this.Activities.Add(this.validateInitialization);
            this.Activities.Add(this.ValidationifElse);
            this.Name = "PrepareJOBs";
            this.ThreadLogonDetail = null;
            this.CanModifyActivities = false;
        }

        #endregion

        private TALNEVIAWorkflowLib.CustomActivities.SignalExecutor signalExecutor;
        private Dorlevel.Workflow.Activities.RCCodeExecute UpdateJOBs;
        private System.Workflow.ComponentModel.TerminateActivity TermnForValidation;
        private System.Workflow.Activities.IfElseBranchActivity InitializationNotOK;
        private System.Workflow.Activities.IfElseBranchActivity InitializationOK;
        private System.Workflow.Activities.IfElseActivity ValidationifElse;
        private TALNEVIAWorkflowLib.CustomActivities.ValidateInitialization validateInitialization;

        /// <summary>
        /// Bound into validateInitialization.ExecutorThread, whose liveness check reads this
        /// thread.
        /// </summary>
        [Description("Executor thread for AJM")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty ExecutorThreadProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ExecutorThread", typeof(System.Threading.Thread), typeof(PrepareJOBs));

        public System.Threading.Thread ExecutorThread
        {
            get
            {
                return ((System.Threading.Thread)(base.GetValue(TALNEVIAWorkflowLib.PrepareJOBs.ExecutorThreadProperty)));
            }
            set
            {
                base.SetValue(TALNEVIAWorkflowLib.PrepareJOBs.ExecutorThreadProperty, value);
            }
        }

        [Description("Worker Manager for AJM")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty WorkerManagerProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WorkerManager", typeof(AJMWorkerManager), typeof(PrepareJOBs));

        public AJMWorkerManager WorkerManager
        {
            get
            {
                return ((AJMWorkerManager)(base.GetValue(TALNEVIAWorkflowLib.PrepareJOBs.WorkerManagerProperty)));
            }
            set
            {
                base.SetValue(TALNEVIAWorkflowLib.PrepareJOBs.WorkerManagerProperty, value);
            }
        }

        /// <summary>
        /// The setter is private. The property is the binding target of
        /// validateInitialization.LastError, so the validation message is stored here.
        /// </summary>
        [Description("Contains message about error encountered during process")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty ErrorMsgProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ErrorMsg", typeof(string), typeof(PrepareJOBs));

        public string ErrorMsg
        {
            get
            {
                return ((string)(base.GetValue(TALNEVIAWorkflowLib.PrepareJOBs.ErrorMsgProperty)));
            }
            private set
            {
                base.SetValue(TALNEVIAWorkflowLib.PrepareJOBs.ErrorMsgProperty, value);
            }
        }

        [Description("Contains process status for current sequential activity")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty ProcessStatusProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ProcessStatus", typeof(AJMStatus), typeof(PrepareJOBs));

        public AJMStatus ProcessStatus
        {
            get
            {
                return ((AJMStatus)(base.GetValue(TALNEVIAWorkflowLib.PrepareJOBs.ProcessStatusProperty)));
            }
            private set
            {
                base.SetValue(TALNEVIAWorkflowLib.PrepareJOBs.ProcessStatusProperty, value);
            }
        }
        
        [Description("LogonDetail object for DB operations")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty logonDetailProperty = System.Workflow.ComponentModel.DependencyProperty.Register("logonDetail", typeof(LogonDetail), typeof(PrepareJOBs));

        public LogonDetail logonDetail
        {
            get
            {
                return ((LogonDetail)(base.GetValue(TALNEVIAWorkflowLib.PrepareJOBs.logonDetailProperty)));
            }
            set
            {
                base.SetValue(TALNEVIAWorkflowLib.PrepareJOBs.logonDetailProperty, value);
            }
        }

        /// <summary>
        /// UpdateJOBs_Execute visits the IDs in array order. A repeated ID is processed again, with
        /// the outcome depending on what JobCompleted reports at that point.
        /// </summary>
        [Description("JobID array to prepare")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty jobIDsProperty = System.Workflow.ComponentModel.DependencyProperty.Register("jobIDs", typeof(int[]), typeof(PrepareJOBs));

        public int[] jobIDs
        {
            get
            {
                return ((int[])(base.GetValue(TALNEVIAWorkflowLib.PrepareJOBs.jobIDsProperty)));
            }
            set
            {
                base.SetValue(TALNEVIAWorkflowLib.PrepareJOBs.jobIDsProperty, value);
            }
        }

        [Description("DataPoolManager object which handles both SQL operations and In-Mem Datatable operations")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty DataPoolManagerProperty = System.Workflow.ComponentModel.DependencyProperty.Register("DataPoolManager", typeof(AJMDataPoolManager), typeof(PrepareJOBs));

        public AJMDataPoolManager DataPoolManager
        {
            get
            {
                return ((AJMDataPoolManager)(base.GetValue(TALNEVIAWorkflowLib.PrepareJOBs.DataPoolManagerProperty)));
            }
            set
            {
                base.SetValue(TALNEVIAWorkflowLib.PrepareJOBs.DataPoolManagerProperty, value);
            }
        }

        /// <summary>
        /// Bound into signalExecutor, which runs after UpdateJOBs inside the OK branch.
        /// </summary>
        [Description("Wait Handler for Worker thread Creator")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static readonly DependencyProperty MainWaitHandleProperty = System.Workflow.ComponentModel.DependencyProperty.Register("MainWaitHandle", typeof(System.Threading.EventWaitHandle), typeof(PrepareJOBs));

        public System.Threading.EventWaitHandle MainWaitHandle
        {
            get
            {
                return ((System.Threading.EventWaitHandle)(base.GetValue(TALNEVIAWorkflowLib.PrepareJOBs.MainWaitHandleProperty)));
            }
            set
            {
                base.SetValue(TALNEVIAWorkflowLib.PrepareJOBs.MainWaitHandleProperty, value);
            }
        }

        /// <summary>
        /// Runs only in the InitializationOK branch. For each job not reported as completed, it
        /// sets JOBSFAILED to null through DataPoolManager, flushes that job to the database, then
        /// calls LockUnlockJob with false. Completed jobs only produce a trace. For example, with
        /// jobIDs {5, 7} where 5 is completed, job 5 is traced, while job 7 gets JOBSFAILED set, is
        /// flushed and is passed to LockUnlockJob.
        /// </summary>
        private void UpdateJOBs_Execute(object sender, EventArgs e)
        {
            // The session is opened from logonDetail for the whole loop and is disposed when the
            // block ends, even if a job update throws.
            using (ClientDBSession logonConnect = new ClientDBSession(logonDetail, true))
            {
                foreach (int jobID in jobIDs)
                {
                    if (DataPoolManager.JobCompleted(jobID) == false)
                    {
                        // The job value is updated before FlushJobExecutionToDB is called for the
                        // same job, and LockUnlockJob comes last.
                        DataPoolManager.UpdateJobValue(jobID, "JOBSFAILED", null);
                        DataPoolManager.FlushJobExecutionToDB(jobID);
                        WorkerManager.LockUnlockJob(jobID, false);
                    }
                    else
                    {
                        AJMStaticMethods.AddTrace(string.Format("Job with ID {0} is already completed...", jobID));
                    }
                }


            }
        }
    }
}
