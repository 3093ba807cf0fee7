/*
 * Runs a workplace approval sub-process only when the workplace system flag is on. First, if
 * PathCode is unassigned, it takes a code from OnGetPathCode, or from a user work path lookup, or
 * otherwise sets SelectPath. Then, if a path code is assigned or SelectPath is set, it fills
 * ShortDescription, invokes an NWPWF child workflow whose parameters are bound to this activity's
 * properties, and waits for that child to finish. Data is not filled by this activity itself, so
 * the host must set it before this activity runs.
 */
using System;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.Diagnostics;
using System.Workflow.ComponentModel.Compiler;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Workplace;
using Dorlevel.DM.Workplace;
using Dorlevel.DAL;
using Dorlevel.Workflow.Activities;
using Dorlevel.Forerunner;
using Dorlevel.DM;
using Dorlevel.NECO;

namespace Dorlevel.Workflow.Workplace
{
    /// <summary>
    /// Workplace sub process for Dorlevel ERP applications
    /// Workplace sub process must be use in the workflow activities
    /// to be able to handle work approvement process
    /// 
    /// NWPActivity provides automating suitable work-flow for to be
    /// able to step by step approvement process
    /// You should give the path code or work place code to the NWPActivity
    /// or use the OnGetPathCode event to set path code dynamically
    /// </summary>
    public class NWPActivity : SequenceActivity
    {

        #region Dependency properties

        /// <summary>
        /// An empty value makes ifPathCodeNotDefined start path selection; a value set here at
        /// design time skips both the event and the lookup.
        /// </summary>
        public static readonly DependencyProperty PathCodeProperty =
            DependencyProperty.Register("PathCode", typeof(string), typeof(NWPActivity));
        [DorlevelCategory]
        [Description("Workplace path code (declarative)")]
        [Browsable(true)]
        [DefaultValue("")]
        public string PathCode
        {
            get { return ((string)(base.GetValue(NWPActivity.PathCodeProperty))); }
            set { base.SetValue(NWPActivity.PathCodeProperty, value); }
        }

        /// <summary>
        /// Passed, together with ProgramId and Operation, to FillUserWorkPath when no path code is
        /// given.
        /// </summary>
        public static readonly DependencyProperty ModuleIdProperty =
            DependencyProperty.Register("ModuleId", typeof(int), typeof(NWPActivity));
        [Description("Redcode module id")]
        [DorlevelCategory]
        [Browsable(true)]
        [DefaultValue(0)]
        public int ModuleId
        {
            get { return ((int)(base.GetValue(NWPActivity.ModuleIdProperty))); }
            set { base.SetValue(NWPActivity.ModuleIdProperty, value); }
        }

        public static readonly DependencyProperty ProgramIdProperty =
            DependencyProperty.Register("ProgramId", typeof(int), typeof(NWPActivity));
        [Description("Redcode program id")]
        [DorlevelCategory]
        [Browsable(true)]
        [DefaultValue(0)]
        public int ProgramId
        {
            get { return ((int)(base.GetValue(NWPActivity.ProgramIdProperty))); }
            set { base.SetValue(NWPActivity.ProgramIdProperty, value); }
        }

        /// <summary>
        /// If this is already assigned, OnGetDataDescription is never raised.
        /// </summary>
        public static readonly DependencyProperty ShortDescriptionProperty =
            DependencyProperty.Register("ShortDescription", typeof(string), typeof(NWPActivity));
        [Description("Short data description which will use in approvement process")]
        [DorlevelCategory]
        [Browsable(true)]
        [DefaultValue("")]
        public string ShortDescription
        {
            get { return ((string)(base.GetValue(NWPActivity.ShortDescriptionProperty))); }
            set { base.SetValue(NWPActivity.ShortDescriptionProperty, value); }
        }
        

        public static readonly DependencyProperty OperationProperty =
            DependencyProperty.Register("Operation", typeof(NWPOperation), typeof(NWPActivity));
        [Description("Select operation type for workplace path code detection")]
        [DorlevelCategory]
        [Browsable(true)]
        [DefaultValue(NWPOperation.Insert)]
        public NWPOperation Operation
        {
            get { return ((NWPOperation)(base.GetValue(NWPActivity.OperationProperty))); }
            set { base.SetValue(NWPActivity.OperationProperty, value); }
        }

        /// <summary>
        /// Raised with a StringEventArgs; a handler that sets Data to an assigned value decides
        /// PathCode before any lookup.
        /// </summary>
        public static readonly DependencyProperty OnGetPathCodeEvent =
            DependencyProperty.Register("OnGetPathCode", typeof(EventHandler), typeof(NWPActivity));
        
        [Description("Get workplace path code")]
        [Category("Dorlevel")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [MergableProperty(false)]
        public event EventHandler OnGetPathCode
        {
            add
            {
                this.AddHandler(NWPActivity.OnGetPathCodeEvent, value);
            }
            remove
            {
                this.RemoveHandler(NWPActivity.OnGetPathCodeEvent, value);
            }
        }

        /// <summary>
        /// Raised with a StringEventArgs; only an assigned Data value is copied into
        /// ShortDescription.
        /// </summary>
        public static readonly DependencyProperty OnGetDataDescriptionEvent =
            DependencyProperty.Register("OnGetDataDescription", typeof(EventHandler), typeof(NWPActivity));
        
        [Description("Get persistable data description for workplace approvement process")]
        [Category("Dorlevel")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [MergableProperty(false)]
        public event EventHandler OnGetDataDescription
        {
            add
            {
                this.AddHandler(NWPActivity.OnGetDataDescriptionEvent, value);
            }
            remove
            {
                this.RemoveHandler(NWPActivity.OnGetDataDescriptionEvent, value);
            }
        }

        /// <summary>
        /// A plain field rather than a dependency property, and excluded from binary serialization,
        /// so its value comes back null once the activity has been serialized and restored.
        /// </summary>
        [NonSerialized]
        private NECOPersist fData = null;
        [Browsable(false)]
        public NECOPersist Data
        {
            get { return fData; }
            set { fData = value; }
        }

        /// <summary>
        /// Set true by execSelectPathCode when the lookup finds more than one path; it is bound to
        /// the child's SetPathCode and lets the process branch run without a PathCode.
        /// </summary>
        public static readonly DependencyProperty SelectPathProperty =
            DependencyProperty.Register("SelectPath", typeof(bool), typeof(NWPActivity));

        [Description("Data that will use in workplace approvement process")]
        [Browsable(false)]
        public bool SelectPath
        {
            get { return ((bool)(base.GetValue(NWPActivity.SelectPathProperty))); }
            set { base.SetValue(NWPActivity.SelectPathProperty, value); }
        }
        
        /// <summary>
        /// Exposes the enclosing workflow instance id so the binding can pass it to the child as
        /// OperationWFGuid.
        /// </summary>
        public Guid OperationWFId
        {
            get
            {
                return WorkflowInstanceId;
            }
        }

        /// <summary>
        /// Requires the root activity to implement IRCWorkFlowInterface; otherwise the as cast
        /// yields null and reading ThreadLogonDetail throws.
        /// </summary>
        public LogonDetail NWPWFThreadLogonDetail
        {
            get
            { 
                return (RCWFCoreLib.GetRootActivity(this) as IRCWorkFlowInterface).ThreadLogonDetail; 
            }
        }

        #endregion

        public NWPActivity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after invokeNWPWF in the same branch, so the child's InstanceId is already known
        /// when the wait starts.
        /// </summary>
        private void waitNWPWF_OnExecute(object sender, EventArgs e)
        {
            RCWorkflowRuntime.Wait(this.invokeNWPWF.InstanceId);
        }

        /// <summary>
        /// True when PathCode is unassigned, which makes the thenSelectPath branch run.
        /// </summary>
        private void conditionOfSelectPath(object sender, ConditionalEventArgs e)
        {
            e.Result = RCCoreLib.NotAssigned(PathCode);
        }
        
        /// <summary>
        /// Reads the workplace system flag from a FrBridgeGlobal that is disposed right after; a
        /// false result skips the whole approval process.
        /// </summary>
        private void conditionOfWorkplace(object sender, ConditionalEventArgs e)
        {
            using (FrBridgeGlobal frLocal = new FrBridgeGlobal(false))
            {
                e.Result = frLocal.RCBasisClass.WorkPlaceSystem;
            }
        }

        /// <summary>
        /// Resolves the path in priority order: event, then lookup. With zero records nothing
        /// changes, so PathCode stays empty, SelectPath stays false and no process runs. With
        /// exactly one record its PathCode is used. With, say, three records SelectPath becomes
        /// true, so the child workflow is invoked with SetPathCode true and an empty path. A record
        /// count of 0 with IsEmpty false also ends up setting SelectPath.
        /// </summary>
        private void execSelectPathCode(object sender, EventArgs e)
        {
            StringEventArgs stringEvArgs = new StringEventArgs();
            RaiseEvent(NWPActivity.OnGetPathCodeEvent, this, stringEvArgs);
            // if worplace code is determined from the workflow execution
            if (RCCoreLib.Assigned(stringEvArgs.Data))
            {
                PathCode = stringEvArgs.Data;
                return;
            }

            using (UserWorkPathDM uwpDM = new UserWorkPathDM())
            {
                UserWorkPathDAL uwPDAL = uwpDM.FillUserWorkPath(1, ModuleId, ProgramId, Operation); 
                if (uwPDAL.IsEmpty)
                    return;
                if (uwPDAL.RecordCount == 1)
                {
                    this.PathCode = uwPDAL.PathCode;
                    return;
                }
            }
            SelectPath = true;
        }

        /// <summary>
        /// A declared description wins over the event; if the handler leaves Data unassigned,
        /// ShortDescription keeps its previous value.
        /// </summary>
        private void setShortDataDesc_OnExecute(object sender, EventArgs e)
        {
            if (RCCoreLib.Assigned(ShortDescription))
                return;
            StringEventArgs stringEvArgs = new StringEventArgs();
            RaiseEvent(NWPActivity.OnGetDataDescriptionEvent, this, stringEvArgs);
            if (RCCoreLib.Assigned(stringEvArgs.Data))
                ShortDescription = stringEvArgs.Data;
        }

        /// <summary>
        /// Evaluated after path selection, so it sees the PathCode or SelectPath that
        /// execSelectPathCode may have set; the result is true when either of them is set.
        /// </summary>
        private void conditionOfProcessSelectedPath(object sender, ConditionalEventArgs e)
        {
            bool processDataIsAssigned = true;
            e.Result = (RCCoreLib.Assigned(PathCode) && processDataIsAssigned) ||
                SelectPath;
        }
        #region Designer generated code
        /// <summary>
        /// Binds seven NWPWF parameters. DocumentApproved is fixed to false, and the other six are
        /// bound by path to properties of the activity named "NWPActivity", which is this
        /// activity's own Name set below, so renaming it breaks the bindings. The bindings resolve
        /// when invokeNWPWF runs, so values written by the earlier steps reach the child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind10 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding29 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding30 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind11 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding31 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind12 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding32 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind13 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding33 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind14 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding34 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind15 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding35 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.ActivityBind activitybind16 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding36 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.Activities.CodeCondition codecondition5 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.Activities.CodeCondition codecondition6 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.Activities.CodeCondition codecondition7 = new System.Workflow.Activities.CodeCondition();
            this.waitNWPWF = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.invokeNWPWF = new System.Workflow.Activities.InvokeWorkflowActivity();
            this.setShortDataDesc = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.selectPathCode = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.thenProcessSelectedPath = new System.Workflow.Activities.IfElseBranchActivity();
            this.thenSelectPath = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifPathIsValid = new System.Workflow.Activities.IfElseActivity();
            this.ifPathCodeNotDefined = new System.Workflow.Activities.IfElseActivity();
            this.thenStartProcess = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifWorkplaceActive = new System.Workflow.Activities.IfElseActivity();
            // 
            // waitNWPWF
            // 
            this.waitNWPWF.Description = "Wait Dorlevel workplace approvement process";
            this.waitNWPWF.Name = "waitNWPWF";
            this.waitNWPWF.OnExecute += new System.EventHandler(this.waitNWPWF_OnExecute);
            // 
            // invokeNWPWF
            // 
            this.invokeNWPWF.Description = "Invoke Lorvovo workplace workflow instance";
            this.invokeNWPWF.Name = "invokeNWPWF";
            activitybind10.Name = "NWPActivity";
            activitybind10.Path = "PathCode";
            workflowparameterbinding29.ParameterName = "ActivePathCode";
            workflowparameterbinding29.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind10);
            workflowparameterbinding30.ParameterName = "DocumentApproved";
            workflowparameterbinding30.Value = false;
            activitybind11.Name = "NWPActivity";
            activitybind11.Path = "SelectPath";
            workflowparameterbinding31.ParameterName = "SetPathCode";
            workflowparameterbinding31.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind11);
            activitybind12.Name = "NWPActivity";
            activitybind12.Path = "ShortDescription";
            workflowparameterbinding32.ParameterName = "ShortDataDescription";
            workflowparameterbinding32.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind12);
            activitybind13.Name = "NWPActivity";
            activitybind13.Path = "OperationWFId";
            workflowparameterbinding33.ParameterName = "OperationWFGuid";
            workflowparameterbinding33.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind13);
            activitybind14.Name = "NWPActivity";
            activitybind14.Path = "NWPWFThreadLogonDetail";
            workflowparameterbinding34.ParameterName = "ThreadLogonDetail";
            workflowparameterbinding34.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind14);
            activitybind15.Name = "NWPActivity";
            activitybind15.Path = "Data";
            workflowparameterbinding35.ParameterName = "Data";
            workflowparameterbinding35.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind15);
            this.invokeNWPWF.ParameterBindings.Add(workflowparameterbinding29);
            this.invokeNWPWF.ParameterBindings.Add(workflowparameterbinding30);
            this.invokeNWPWF.ParameterBindings.Add(workflowparameterbinding31);
            this.invokeNWPWF.ParameterBindings.Add(workflowparameterbinding32);
            this.invokeNWPWF.ParameterBindings.Add(workflowparameterbinding33);
            this.invokeNWPWF.ParameterBindings.Add(workflowparameterbinding34);
            this.invokeNWPWF.ParameterBindings.Add(workflowparameterbinding35);
            this.invokeNWPWF.TargetWorkflow = typeof(Dorlevel.Workflow.Workplace.NWPWF);
            // 
            // setShortDataDesc
            // 
            this.setShortDataDesc.Name = "setShortDataDesc";
            this.setShortDataDesc.OnExecute += new System.EventHandler(this.setShortDataDesc_OnExecute);
            // 
            // selectPathCode
            // 
            this.selectPathCode.Description = "Select path code for approvement process";
            this.selectPathCode.Name = "selectPathCode";
            this.selectPathCode.OnExecute += new System.EventHandler(this.execSelectPathCode);
            // 
            // thenProcessSelectedPath
            // 
            this.thenProcessSelectedPath.Activities.Add(this.setShortDataDesc);
            this.thenProcessSelectedPath.Activities.Add(this.invokeNWPWF);
            this.thenProcessSelectedPath.Activities.Add(this.waitNWPWF);
            codecondition7.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.conditionOfProcessSelectedPath);
            this.thenProcessSelectedPath.Condition = codecondition7;
            this.thenProcessSelectedPath.Name = "thenProcessSelectedPath";
            // 
            // thenSelectPath
            // 
            this.thenSelectPath.Activities.Add(this.selectPathCode);
            codecondition6.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.conditionOfSelectPath);
            this.thenSelectPath.Condition = codecondition6;
            this.thenSelectPath.Name = "thenSelectPath";
            // 
            // ifPathIsValid
            // 
            this.ifPathIsValid.Activities.Add(this.thenProcessSelectedPath);
            this.ifPathIsValid.Description = "check path code and operation type";
            this.ifPathIsValid.Name = "ifPathIsValid";
            // 
            // ifPathCodeNotDefined
            // 
            this.ifPathCodeNotDefined.Activities.Add(this.thenSelectPath);
            this.ifPathCodeNotDefined.Description = "if path code is not defined, then try to select path";
            this.ifPathCodeNotDefined.Name = "ifPathCodeNotDefined";
            // 
            // thenStartProcess
            // 
            this.thenStartProcess.Activities.Add(this.ifPathCodeNotDefined);
            this.thenStartProcess.Activities.Add(this.ifPathIsValid);
            codecondition5.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.conditionOfWorkplace);
            this.thenStartProcess.Condition = codecondition5;
            this.thenStartProcess.Name = "thenStartProcess";
            // 
            // ifWorkplaceActive
            // 
            this.ifWorkplaceActive.Activities.Add(this.thenStartProcess);
            this.ifWorkplaceActive.Name = "ifWorkplaceActive";
            // 
            // NWPActivity
            // 
            this.Activities.Add(this.ifWorkplaceActive);
            this.Description = "Execute Dorlevel workplace approvement process";
            this.Name = "NWPActivity";
            this.CanModifyActivities = false;

        }

        /// <summary>
        /// Child activities created in InitializeComponent; the event handlers above refer to
        /// invokeNWPWF and the others through these fields.
        /// </summary>
        private Dorlevel.Workflow.Activities.RCCodeExecute setShortDataDesc;
        private Dorlevel.Workflow.Activities.RCCodeExecute selectPathCode;
        private System.Workflow.Activities.IfElseBranchActivity thenSelectPath;
        private System.Workflow.Activities.IfElseActivity ifPathCodeNotDefined;
        private System.Workflow.Activities.IfElseBranchActivity thenProcessSelectedPath;
        private System.Workflow.Activities.IfElseActivity ifPathIsValid;
        private System.Workflow.Activities.IfElseBranchActivity thenStartProcess;
        private System.Workflow.Activities.IfElseActivity ifWorkplaceActive;
        private Dorlevel.Workflow.Activities.RCCodeExecute waitNWPWF;
        private System.Workflow.Activities.InvokeWorkflowActivity invokeNWPWF;

        #endregion
    }
    
}
