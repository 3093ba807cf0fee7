/*
 * Polls for the service in a loop. A while activity guarded by the rule condition "Condition1"
 * repeats a sequence. That sequence runs checkService and then an if/else whose only branch,
 * guarded by "Condition2", waits 10 seconds. checkService raises OnGetLogonDetail and tries to
 * build the session global from the returned detail or from the thread's detail, setting
 * fServiceReady when that succeeds.
 */
using System;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Activities.Rules;
using System.Workflow.Activities;
using System.ComponentModel.Design;
using System.ComponentModel;
using Dorlevel.Packages.Globals;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.Workflow.Activities
{
    public class CheckDataCenter : SequenceActivity
    {
        private SequenceActivity sequenceActivity1;
        private WhileActivity whileActivity1;
        private DelayActivity checkInternal;
        private IfElseBranchActivity ifElseBranchActivity1;
        private IfElseActivity ifElseActivity1;
        private RCCodeExecute checkService;

        private static readonly DependencyProperty OnGetLogonDetailEvent = DependencyProperty.Register("OnGetLogonDetail", typeof(EventHandler), typeof(CheckDataCenter));

        public CheckDataCenter()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            RuleConditionReference branchCondition = new RuleConditionReference();
            RuleConditionReference whileCondition = new RuleConditionReference();
            this.checkInternal = new DelayActivity();
            this.ifElseBranchActivity1 = new IfElseBranchActivity();
            this.ifElseActivity1 = new IfElseActivity();
            this.checkService = new RCCodeExecute();
            this.sequenceActivity1 = new SequenceActivity();
            this.whileActivity1 = new WhileActivity();
            // checkInternal
            this.checkInternal.Name = "checkInternal";
            this.checkInternal.TimeoutDuration = TimeSpan.Parse("00:00:10");
            // ifElseBranchActivity1
            this.ifElseBranchActivity1.Activities.Add(this.checkInternal);
            branchCondition.ConditionName = "Condition2";
            this.ifElseBranchActivity1.Condition = branchCondition;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            // ifElseActivity1
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // checkService
            this.checkService.Name = "checkService";
            this.checkService.OnExecute += new EventHandler(this.checkService_OnExecute);
            // sequenceActivity1
            this.sequenceActivity1.Activities.Add(this.checkService);
            this.sequenceActivity1.Activities.Add(this.ifElseActivity1);
            this.sequenceActivity1.Name = "sequenceActivity1";
            // whileActivity1
            this.whileActivity1.Activities.Add(this.sequenceActivity1);
            whileCondition.ConditionName = "Condition1";
            this.whileActivity1.Condition = whileCondition;
            this.whileActivity1.Name = "whileActivity1";
            // CheckDataCenter
            this.Activities.Add(this.whileActivity1);
            this.Name = "CheckDataCenter";
            this.CanModifyActivities = false;
        }

        [Description("Get logondetail object from event")]
        [Category("Dorlevel")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [MergableProperty(false)]
        public event EventHandler OnGetLogonDetail
        {
            add { AddHandler(OnGetLogonDetailEvent, value); }
            remove { RemoveHandler(OnGetLogonDetailEvent, value); }
        }

        [NonSerialized()]
        private bool fServiceReady = false;

        private void checkService_OnExecute(object sender, EventArgs e)
        {
            IRCWorkFlowInterface currentActivity = RCWFCoreLib.GetRCWFActivity(this);
            LogonDetailEventArgs logonArgs = new LogonDetailEventArgs();
            // A handler may supply the logon detail; otherwise the thread's detail is used below.
            RaiseEvent(OnGetLogonDetailEvent, this, logonArgs);

            try
            {
                if (RCCoreLib.Assigned(logonArgs.LogonDetail)) RCGlobals.MakeSessionGlobalByWCF(logonArgs.LogonDetail);
                else RCGlobals.MakeSessionGlobalByWCF(currentActivity.ThreadLogonDetail);
                fServiceReady = true;
            }
            catch (Exception)
            {
            }
        }
    }//End Classs
}//End Namespace
