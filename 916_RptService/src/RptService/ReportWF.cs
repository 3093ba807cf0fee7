/*
 * Front workflow for a report request. Inside a global-context activity it saves ReportData to the
 * database, which assigns ReportId. It then starts an ExecuteReportWF instance, binding
 * ReportData, ReportId and ReportData.NPSData to the parameters ReportData, ReportId and
 * ThreadNPSData. It keeps that instance's id in ExecuteReportWFID so the rendering run can be
 * traced. Because InvokeWorkflowActivity only starts the target workflow, this workflow does not
 * wait for rendering to finish. Exceptions caught by faultHandlerActivity1 are re-raised through
 * ReportExceptionHelper with ReportId.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using static Dorlevel.Configuration.RCAppConfig;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Diagnostics;
using Dorlevel.Reporting;
using Dorlevel.Workflow;
using Dorlevel.Workflow.Activities;

namespace RptService
{
    public sealed class ReportWF : RCSequentialWorkflowActivity
    {
        private FaultHandlersActivity faultHandlersActivity2;
        private SequenceActivity sequenceActivity1;
        private FaultHandlerActivity faultHandlerActivity1;
        private FaultHandlersActivity faultHandlersActivity1;
        private RCCodeExecute writeError;
        private RCCodeExecute GetInvokedWFInstanceID;
        private InvokeWorkflowActivity invokeExecuteReportWF;
        private RCCodeExecute SaveReport;
        private ActivateRCGlobal RCContextActivity;

        /// <summary>
        /// Dependency properties, so the ActivityBind entries in InitializeComponent can pass these
        /// values to the invoked workflow.
        /// </summary>
        public static readonly DependencyProperty ReportDataProperty = DependencyProperty.Register("ReportData", typeof(Dorlevel.Reporting.ReportData), typeof(ReportWF));
        public static readonly DependencyProperty ReportIdProperty = DependencyProperty.Register("ReportId", typeof(int), typeof(ReportWF));
        public static readonly DependencyProperty ExecuteReportWFIDProperty = DependencyProperty.Register("ExecuteReportWFID", typeof(Guid), typeof(ReportWF));

        public Dorlevel.Reporting.ReportData ReportData
        {
            get { return (Dorlevel.Reporting.ReportData)GetValue(ReportDataProperty); }
            set { SetValue(ReportDataProperty, value); }
        }

        public int ReportId
        {
            get { return (int)GetValue(ReportIdProperty); }
            set { SetValue(ReportIdProperty, value); }
        }

        public Guid ExecuteReportWFID
        {
            get { return (Guid)GetValue(ExecuteReportWFIDProperty); }
            set { SetValue(ExecuteReportWFIDProperty, value); }
        }

        public ReportWF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must complete before invokeExecuteReportWF, because the id it assigns is bound into the
        /// child workflow's ReportId.
        /// </summary>
        private void DoSaveReport(object sender, EventArgs e)
        {
            ReportId = ReportingSerialize.SerializeAndSaveReportData(ReportData);
        }

        /// <summary>
        /// Valid only after invokeExecuteReportWF has run, which is why it comes next in the
        /// sequence.
        /// </summary>
        private void DoGetInvokedWFInstanceID(object sender, EventArgs e)
        {
            ExecuteReportWFID = invokeExecuteReportWF.InstanceId;
        }

        private void OnWriteError(object sender, EventArgs e)
        {
            ReportExceptionHelper.ThrowReportException(faultHandlerActivity1.Fault, ReportId);
        }

        /// <summary>
        /// Supplies the logon detail from ReportData to RCContextActivity, so ReportData must be
        /// set first.
        /// </summary>
        private void RCContextActivity_OnGetLogonDetail(object sender, EventArgs e)
        {
            var logonDetailEventArgs = e as LogonDetailEventArgs;
            logonDetailEventArgs.LogonDetail = ReportData.LogonDetail;
        }

        /// <summary>
        /// The sequence runs RCContextActivity (which saves the report), then the invoke, then the
        /// id capture, and the order matters for each binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            ActivityBind activitybind1 = new ActivityBind();
            WorkflowParameterBinding workflowparameterbinding1 = new WorkflowParameterBinding();
            ActivityBind activitybind2 = new ActivityBind();
            WorkflowParameterBinding workflowparameterbinding2 = new WorkflowParameterBinding();
            ActivityBind activitybind3 = new ActivityBind();
            WorkflowParameterBinding workflowparameterbinding3 = new WorkflowParameterBinding();
            WorkflowServiceAttributes workflowserviceattributes1 = new WorkflowServiceAttributes();
            this.writeError = new RCCodeExecute();
            this.faultHandlerActivity1 = new FaultHandlerActivity();
            this.faultHandlersActivity2 = new FaultHandlersActivity();
            this.SaveReport = new RCCodeExecute();
            this.faultHandlersActivity1 = new FaultHandlersActivity();
            this.GetInvokedWFInstanceID = new RCCodeExecute();
            this.invokeExecuteReportWF = new InvokeWorkflowActivity();
            this.RCContextActivity = new ActivateRCGlobal();
            this.sequenceActivity1 = new SequenceActivity();
            // 
            // writeError
            // 
            this.writeError.Name = "writeError";
            this.writeError.OnExecute += new EventHandler(this.OnWriteError);
            // 
            // faultHandlerActivity1
            // 
            this.faultHandlerActivity1.Activities.Add(this.writeError);
            this.faultHandlerActivity1.FaultType = typeof(System.Exception);
            this.faultHandlerActivity1.Name = "faultHandlerActivity1";
            // 
            // faultHandlersActivity2
            // 
            this.faultHandlersActivity2.Name = "faultHandlersActivity2";
            // 
            // SaveReport
            // 
            this.SaveReport.Description = "Save Report Information to Database";
            this.SaveReport.Name = "SaveReport";
            this.SaveReport.OnExecute += new EventHandler(this.DoSaveReport);
            // 
            // faultHandlersActivity1
            // 
            this.faultHandlersActivity1.Activities.Add(this.faultHandlerActivity1);
            this.faultHandlersActivity1.Name = "faultHandlersActivity1";
            // 
            // GetInvokedWFInstanceID
            // 
            this.GetInvokedWFInstanceID.Description = "Get invoked execute report workflowId";
            this.GetInvokedWFInstanceID.Name = "GetInvokedWFInstanceID";
            this.GetInvokedWFInstanceID.OnExecute += new EventHandler(this.DoGetInvokedWFInstanceID);
            // 
            // invokeExecuteReportWF
            // 
            this.invokeExecuteReportWF.Description = "Invoke execute report workflow";
            this.invokeExecuteReportWF.Name = "invokeExecuteReportWF";
            activitybind1.Name = "ReportWF";
            activitybind1.Path = "ReportData";
            workflowparameterbinding1.ParameterName = "ReportData";
            workflowparameterbinding1.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind1);
            activitybind2.Name = "ReportWF";
            activitybind2.Path = "ReportId";
            workflowparameterbinding2.ParameterName = "ReportId";
            workflowparameterbinding2.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind2);
            activitybind3.Name = "ReportWF";
            activitybind3.Path = "ReportData.NPSData";
            workflowparameterbinding3.ParameterName = "ThreadNPSData";
            workflowparameterbinding3.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind3);
            this.invokeExecuteReportWF.ParameterBindings.Add(workflowparameterbinding1);
            this.invokeExecuteReportWF.ParameterBindings.Add(workflowparameterbinding2);
            this.invokeExecuteReportWF.ParameterBindings.Add(workflowparameterbinding3);
            this.invokeExecuteReportWF.TargetWorkflow = typeof(ExecuteReportWF);
            // 
            // RCContextActivity
            // 
            this.RCContextActivity.Activities.Add(this.SaveReport);
            this.RCContextActivity.Activities.Add(this.faultHandlersActivity2);
            this.RCContextActivity.Description = "Activate RedCode package global context area";
            this.RCContextActivity.Name = "RCContextActivity";
            this.RCContextActivity.OnGetLogonDetail += new EventHandler(this.RCContextActivity_OnGetLogonDetail);
            // 
            // sequenceActivity1
            // 
            this.sequenceActivity1.Activities.Add(this.RCContextActivity);
            this.sequenceActivity1.Activities.Add(this.invokeExecuteReportWF);
            this.sequenceActivity1.Activities.Add(this.GetInvokedWFInstanceID);
            this.sequenceActivity1.Activities.Add(this.faultHandlersActivity1);
            this.sequenceActivity1.Name = "sequenceActivity1";
            // 
            // ReportWF
            // 
            workflowserviceattributes1.ConfigurationName = "ReportWF";
            workflowserviceattributes1.Name = "ReportWF";
            this.Activities.Add(this.sequenceActivity1);
            this.Name = "ReportWF";
            this.SetValue(ReceiveActivity.WorkflowServiceAttributesProperty, workflowserviceattributes1);
            this.CanModifyActivities = false;
        }
    }
}
