/*
 * Workflow activity that deletes the current user's notification messages matching a filter. Its
 * one code step opens a database session from logonDetail and asks the data object from
 * NTFFactory.NewNTFDM to delete the messages of logonDetail.UserId that fit Filter. Both inputs
 * are dependency properties, so they are set or bound before the workflow runs.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DM.Common;
using Dorlevel.DAL.Common;
using System.Workflow.ComponentModel;
using Dorlevel.Workflow;
using System.ComponentModel;
using System.ComponentModel.Design;
using Dorlevel.Workflow.Activities;

namespace RCNTFWorkflowLib
{
    public sealed partial class DeleteMessages : Dorlevel.Workflow.RCSequentialWorkflowActivity
    {        
        #region properties
        /// <summary>
        /// Registering the property lets the workflow runtime keep the value per activity instance
        /// and lets the designer bind it. The getter and setter below only read and write that
        /// store.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("LogonDetail object for DB operations")]
        public static readonly DependencyProperty logonDetailProperty =
            DependencyProperty.Register("logonDetail", typeof(Dorlevel.Database.LogonDetail), typeof(DeleteMessages));

        public Dorlevel.Database.LogonDetail logonDetail
        {
            get
            {
                return ((LogonDetail)(base.GetValue(DeleteMessages.logonDetailProperty)));
            }
            set
            {
                base.SetValue(DeleteMessages.logonDetailProperty, value);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("User Filter to apply")]
        public static readonly DependencyProperty FilterProperty =
            DependencyProperty.Register("Filter", typeof(NTFFilter), typeof(DeleteMessages));

        public Dorlevel.DAL.Common.NTFFilter Filter
        {
            get
            {
                return ((NTFFilter)(base.GetValue(DeleteMessages.FilterProperty)));
            }
            set
            {
                base.SetValue(DeleteMessages.FilterProperty, value);
            }
        }
        #endregion

        /// <summary>
        /// Runs when the code step fires. logonDetail must be set, because both the session and the
        /// user ID come from it.
        /// </summary>
        private void DeleteMsgsCode_Execute(object sender, EventArgs e)
        {
            // The session lasts only for this call. The using block disposes it even if the delete
            // throws, and the exception then propagates to the workflow.
            using (ClientDBSession session = new ClientDBSession(logonDetail, true))
            {   
                INTFCommands NTFPageDM = NTFFactory.NewNTFDM;
                NTFPageDM.DeleteMessages(logonDetail.UserId, Filter);
            }
        }

        public DeleteMessages()
        {
            InitializeComponent();
        }
    }
}
