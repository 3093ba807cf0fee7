/*
 * Workflow activity that changes the status of the current user's notification messages that match
 * a filter. Its one code step opens a database session from logonDetail. It then calls
 * UpdateStatus on the data object from NTFFactory.NewNTFDM with logonDetail.UserId, Filter and
 * newStatus. All three inputs are dependency properties that must be set or bound before the step
 * runs.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DM.Common;
using System.Workflow.ComponentModel;
using Dorlevel.Workflow;
using Dorlevel.Workflow.Activities;
using Dorlevel.DAL.Common;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace RCNTFWorkflowLib
{
    public sealed partial class SetStatus : RCSequentialWorkflowActivity
    {
        #region Properties
        [Description("LogonDetail object for DB operations")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public static readonly DependencyProperty logonDetailProperty =
            DependencyProperty.Register("logonDetail", typeof(Dorlevel.Database.LogonDetail), typeof(SetStatus));

        public Dorlevel.Database.LogonDetail logonDetail
        {
            get
            {
                return ((LogonDetail)(base.GetValue(SetStatus.logonDetailProperty)));
            }
            set
            {
                base.SetValue(SetStatus.logonDetailProperty, value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("User Filter to apply")]
        public static readonly DependencyProperty FilterProperty =
            DependencyProperty.Register("Filter", typeof(NTFFilter), typeof(SetStatus));

        public Dorlevel.DAL.Common.NTFFilter Filter
        {
            get
            {
                return ((NTFFilter)(base.GetValue(SetStatus.FilterProperty)));
            }
            set
            {
                base.SetValue(SetStatus.FilterProperty, value);
            }
        }

        /// <summary>
        /// The target status is passed to UpdateStatus unchanged, together with Filter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("New status to set")]
        public static readonly DependencyProperty newStatusProperty =
            DependencyProperty.Register("newStatus", typeof(RCMsgStatus), typeof(SetStatus));

        public Dorlevel.DAL.Common.RCMsgStatus newStatus
        {
            get
            {
                return ((RCMsgStatus)(base.GetValue(SetStatus.newStatusProperty)));
            }
            set
            {
                base.SetValue(SetStatus.newStatusProperty, value);
            }
        }

        #endregion

        /// <summary>
        /// Any exception from the session or from UpdateStatus propagates to the workflow after the
        /// using block disposes the session. Nothing here catches or records it.
        /// </summary>
        private void SetStatusCode_Execute(object sender, EventArgs e)
        {
            using (ClientDBSession session = new ClientDBSession(logonDetail, true))
            {
                INTFCommands NTFPageDM = NTFFactory.NewNTFDM;
                NTFPageDM.UpdateStatus(logonDetail.UserId, Filter, newStatus);
            }
        }

        public SetStatus()
        {
            InitializeComponent();
        }
    }
}
