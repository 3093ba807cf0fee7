/*
 * Workflow activity that reads the current user's notification messages matching a filter and
 * exposes them as MessageList. Its one code step opens a database session from logonDetail and
 * gets a data object from NTFFactory.NewNTFDM. It then stores the result of ReadMessages for
 * logonDetail.UserId and Filter. MessageList has a private setter, so only that step writes it and
 * other activities read it by binding.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DM.Common;
using Dorlevel.DAL.Common;
using System.Workflow.ComponentModel;
using Dorlevel.Workflow;
using Dorlevel.Workflow.Activities;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace RCNTFWorkflowLib
{
    public sealed partial class GetMessages : Dorlevel.Workflow.RCSequentialWorkflowActivity
    {
        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("LogonDetail object for DB operations")]
        public static readonly DependencyProperty logonDetailProperty =
            DependencyProperty.Register("logonDetail", typeof(Dorlevel.Database.LogonDetail), typeof(GetMessages));

        public Dorlevel.Database.LogonDetail logonDetail
        {
            get
            {
                return ((LogonDetail)(base.GetValue(GetMessages.logonDetailProperty)));
            }
            set
            {
                base.SetValue(GetMessages.logonDetailProperty, value);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("User Filter to apply")]
        public static readonly DependencyProperty FilterProperty =
            DependencyProperty.Register("Filter", typeof(NTFFilter), typeof(GetMessages));

        public Dorlevel.DAL.Common.NTFFilter Filter
        {
            get
            {
                return ((NTFFilter)(base.GetValue(GetMessages.FilterProperty)));
            }
            set
            {
                base.SetValue(GetMessages.FilterProperty, value);
            }
        }

        /// <summary>
        /// Output property: outside code can bind to it but cannot assign it, because the setter
        /// below is private.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Messages returned")]
        public static readonly DependencyProperty MessageListProperty =
            DependencyProperty.Register("MessageList", typeof(MessageDataList), typeof(GetMessages));

        public Dorlevel.DAL.Common.MessageDataList MessageList
        {
            get
            {
                return ((MessageDataList)(base.GetValue(GetMessages.MessageListProperty)));
            }
            private set
            {
                base.SetValue(GetMessages.MessageListProperty, value);
            }
        }
        #endregion

        /// <summary>
        /// logonDetail must be set before the step runs. Filter is passed to ReadMessages
        /// unchanged.
        /// </summary>
        private void GetMessagesCode_Execute(object sender, EventArgs e)
        {
            using (ClientDBSession session = new ClientDBSession(logonDetail, true))
            {
                try
                {
                    INTFCommands NTFPageDM = NTFFactory.NewNTFDM;
                    MessageList = NTFPageDM.ReadMessages(logonDetail.UserId, Filter);
                }
                catch (Exception)
                {
                    MessageList = null;
                    throw;
                }
            }
        }

        public GetMessages()
        {
            InitializeComponent();
        }
    }
}
