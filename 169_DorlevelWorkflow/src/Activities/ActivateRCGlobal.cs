/*
 * Sets up a session global context around its child activities, then removes it. Execute first
 * saves the current RCPackGlobal when RCGlobals.CheckGlobals is set. It then raises
 * OnGetLogonDetail and builds the session global from the handler's LogonDetail, or from the
 * workflow's ThreadLogonDetail if none is given. After that it may open a ClientDBSession, opens
 * an NPS scope, and only then lets the base sequence run its children. When the sequence completes
 * or the activity closes, InternalClose disposes both objects and puts back the saved global.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.Activities;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Packages.Globals;

namespace Dorlevel.Workflow.Activities
{
    /// <summary>
    /// Passed to OnGetLogonDetail handlers; LogonDetail stays null unless a handler sets it, and
    /// null means the thread's logon detail is used instead.
    /// </summary>
    [Serializable()]
    public class LogonDetailEventArgs:EventArgs
    {
        public LogonDetail LogonDetail { get => flogonDetail; set => flogonDetail = value; }
        private LogonDetail flogonDetail = null;
    }

    public sealed class ActivateRCGlobal : SequenceActivity
    {
        public ActivateRCGlobal()
        {
            Description = "Activate RedCode package global context area";
        }

        /// <summary>
        /// Backing store for DbContextEnable; when true, execution also opens a ClientDBSession.
        /// </summary>
        private static DependencyProperty DbContextEnableProperty = DependencyProperty.Register("DbContextEnable", typeof(bool), typeof(ActivateRCGlobal));

        /// <summary>
        /// Enable database Context Description
        /// </summary>
        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Enable database context.")]
        [DorlevelCategory]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool DbContextEnable
        {
            get { return (bool)GetValue(DbContextEnableProperty); }
            set { SetValue(DbContextEnableProperty, value); }
        }

      

        /// <summary>
        /// Key under which OnGetLogonDetail handlers are stored and later raised.
        /// </summary>
        private static readonly DependencyProperty OnGetLogonDetailEvent = DependencyProperty.Register("OnGetLogonDetail", typeof(EventHandler), typeof(ActivateRCGlobal));

        /// <summary>
        /// Global that was active before execution, kept so it can be restored; it is set only when
        /// RCGlobals.CheckGlobals is true and is not serialized.
        /// </summary>
        [NonSerialized()]
        private RCPackGlobal fOldRCPackGlobal = null;
        /// <summary>
        /// Session and scope below are owned by this activity between InternalExecute and
        /// InternalClose.
        /// </summary>
        [NonSerialized()]
        private IDisposable fClientDbSession = null;
        [NonSerialized()]
        private IDisposable fNPSScope = null;


        /// <summary>
        /// Disposes in reverse order of creation (NPS scope, then db session) before the old global
        /// is restored; each field is nulled, so a later call does not dispose or restore the same
        /// objects again.
        /// </summary>
        private void InternalClose()
        {
            RCCoreLib.DisposeObject(fNPSScope);
            fNPSScope = null;
            RCCoreLib.DisposeObject(fClientDbSession);
            fClientDbSession = null;
            if (RCCoreLib.Assigned(fOldRCPackGlobal)) RCGlobals.MakeSessionGlobalByRCGlobal(fOldRCPackGlobal);
            fOldRCPackGlobal = null;
        }

        private void InternalExecute()
        {
            if (RCGlobals.CheckGlobals)
                fOldRCPackGlobal = RCGlobals.Current;

            IRCWorkFlowInterface currentActivity = RCWFCoreLib.GetRCWFActivity(this);

            LogonDetailEventArgs e = new LogonDetailEventArgs();
            // Handlers run synchronously here and may fill e.LogonDetail before it is read below.
            RaiseEvent(OnGetLogonDetailEvent, this, e);
            if (RCCoreLib.Assigned(e.LogonDetail)) RCGlobals.MakeSessionGlobalByWCF(e.LogonDetail);
            else RCGlobals.MakeSessionGlobalByWCF(currentActivity.ThreadLogonDetail);

            if (DbContextEnable)
                fClientDbSession = new ClientDBSession(LogonDetail.currentLogonDetail);
            // Scope is built from the NPS data of the workflow activity found for this instance.
            fNPSScope = NPSGlobal.CreateNPSScope(currentActivity.ThreadNPSData);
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

        protected override void OnActivityExecutionContextLoad(IServiceProvider provider)
        {
            base.OnActivityExecutionContextLoad(provider);
        }

        protected override void OnActivityExecutionContextUnload(IServiceProvider provider)
        {
            base.OnActivityExecutionContextUnload(provider);
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // Context is set up before base.Execute schedules the children, so every child runs
            // inside it.
            InternalExecute();
            return base.Execute(executionContext);
        }

        protected override void OnSequenceComplete(ActivityExecutionContext executionContext)
        {
            base.OnSequenceComplete(executionContext);
            // Cleanup runs after the base sequence has finished its own completion work.
            InternalClose();
        }

        protected override void OnClosed(IServiceProvider provider)
        {
            // Also runs on close, so cleanup still happens if OnSequenceComplete was not reached;
            // the nulled fields make a repeat call do nothing more.
            InternalClose();
            base.OnClosed(provider);
        }
    }//End Class
}//End Namespace
