/*
 * Workflow activity that validates a set of recipient IDs, stores one notification message per
 * recipient and, for e-mail messages, also mails them. The designer sequence runs
 * ValidateRecipients_Execute first. An if/else then runs either SendMsgsToRecipients_Execute or a
 * terminate step whose error text is bound to ErrorMsg. The send step resets ErrorMsg, collects
 * new message IDs into NewMessageIDs, and adds per-recipient failures to ErrorMsg instead of
 * stopping.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DM.Common;
using System.Workflow.ComponentModel;
using Dorlevel.Workflow;
using System.ComponentModel;
using System.ComponentModel.Design;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.EMail;
using System.Collections.Specialized;

namespace RCNTFWorkflowLib
{
    public sealed partial class SendMessage : RCSequentialWorkflowActivity
    {
        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("LogonDetail object for DB operations")]
        public static readonly DependencyProperty logonDetailProperty =
            DependencyProperty.Register("logonDetail", typeof(Dorlevel.Database.LogonDetail), typeof(SendMessage));

        public Dorlevel.Database.LogonDetail logonDetail
        {
            get
            {
                return ((LogonDetail)(base.GetValue(SendMessage.logonDetailProperty)));
            }
            set
            {
                base.SetValue(SendMessage.logonDetailProperty, value);
            }
        }

        /// <summary>
        /// Holds HTML-formatted error text separated by &lt;br/&gt;. It is bound as the terminate
        /// step's error in the invalid-recipients branch.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Contains message about error encountered during process")]
        public static readonly DependencyProperty ErrorMsgProperty =
            DependencyProperty.Register("ErrorMsg", typeof(string), typeof(SendMessage));

        public string ErrorMsg
        {
            get
            {
                return ((string)(base.GetValue(SendMessage.ErrorMsgProperty)));
            }
            set
            {
                base.SetValue(SendMessage.ErrorMsgProperty, value);
            }
        }

        /// <summary>
        /// Recipient IDs to send mesage
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Recipient IDs to send message")]
        public static readonly DependencyProperty RecipientIDsProperty =
            DependencyProperty.Register("RecipientIDs", typeof(short[]), typeof(SendMessage));

        public short[] RecipientIDs
        {
            get
            {
                return ((short[])(base.GetValue(SendMessage.RecipientIDsProperty)));
            }
            set
            {
                base.SetValue(SendMessage.RecipientIDsProperty, value);
            }
        }

        /// <summary>
        /// IDs for new messages sent
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("IDs for new messages sent successfully")]
        public static readonly DependencyProperty NewMessageIDsProperty =
            DependencyProperty.Register("NewMessageIDs", typeof(int[]), typeof(SendMessage));

        /// <summary>
        /// Holds the IDs that WriteMessage returned for recipients that succeeded. It can therefore
        /// be shorter than RecipientIDs, and its positions do not line up with those IDs.
        /// </summary>
        public int[] NewMessageIDs
        {
            get
            {
                return ((int[])(base.GetValue(SendMessage.NewMessageIDsProperty)));
            }
            private set
            {
                base.SetValue(SendMessage.NewMessageIDsProperty, value);
            }
        }

        /// <summary>
        /// Message to send
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Message object to send")]
        public static readonly DependencyProperty MessageProperty =
            DependencyProperty.Register("Message", typeof(NtfMessage), typeof(SendMessage));

        public Dorlevel.DAL.Common.NtfMessage Message
        {
            get
            {
                return ((NtfMessage)(base.GetValue(SendMessage.MessageProperty)));
            }
            set
            {
                base.SetValue(SendMessage.MessageProperty, value);                
            }
        }

		/// <summary>
		/// Contains the email mesaage data
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]        
        [Description("Email Message object to send")]
        public static readonly DependencyProperty EmailMessageProperty =
            DependencyProperty.Register("EmailMessage", typeof(RCMailMessage), typeof(SendMessage));
        
        #endregion

        /// <summary>
        /// Result of the last validation run. It starts false, so nothing counts as validated
        /// before ValidateRecipients_Execute runs.
        /// </summary>
        private bool fRecipientsValidated = false;
        
        private void ValidateRecipients_Execute(object sender, EventArgs e)
        {
            using (ClientDBSession session = new ClientDBSession(logonDetail, true))
            {
                INTFCommands NTFPageDM = NTFFactory.NewNTFDM;
                // Validation holds only when the data layer returns as many IDs as were given. For
                // example, 3 IDs in and 2 returned gives false and sets ErrorMsg.
                fRecipientsValidated = (NTFPageDM.ValidateRecipientIDs(RecipientIDs).Length == RecipientIDs.Length);
                if (!(fRecipientsValidated))
                    ErrorMsg = "Invalid recipient IDs encountered. Please check your input.";                
            }            
        }        
        
        private void SendMsgsToRecipients_Execute(object sender, EventArgs e)
        {
            // Cleared first so that ErrorMsg shows only failures from this send and replaces any
            // earlier text.
            ErrorMsg = "";
            List<int> SendList = new List<int>();
            using (ClientDBSession session = new ClientDBSession(logonDetail, true))
            {
                INTFCommands NTFPageDM = NTFFactory.NewNTFDM;                
                foreach (short RecipientID in RecipientIDs)
                {
                    // A failing recipient is reported and skipped so the others still get the
                    // message. For IDs [4, 7, 9] with 7 failing, NewMessageIDs gets two entries
                    // and ErrorMsg gains one line naming ID 7, followed by the exception text.
                    try
                    {
                        SendList.Add(NTFPageDM.WriteMessage(Message, RecipientID));
                    }
                    catch (Exception exc)
                    {
                        string LocalMsg = string.Format("Error sending message for recipient with ID {0}.<br/> Error is: ", RecipientID);
                        ErrorMsg += "<br/>" + LocalMsg + exc.Message;
                    }                    
                }

                NewMessageIDs = SendList.ToArray();

                if (Message.IsEMAIL())
                {
                    // Addresses are looked up for every ID in RecipientIDs, including any whose
                    // stored message failed above. All of them go on the To list of one mail.
                    NameValueCollection recipients = NTFPageDM.GetRecipientsAddress(RecipientIDs);
                    if (recipients.Count > 0)
                    {
                        RCMailMessage LocalMessage = new RCMailMessage();
		                LocalMessage.Subject = Message.MsgTitle;
                        LocalMessage.Body = Message.MsgBody;
		                for (int i=0; i < recipients.Count; i++) 
                        {
                            // The key and value of each collection entry are passed to the
                            // RCMailAddress constructor in that order.
                            LocalMessage.To.Add(
                                new RCMailAddress(recipients.GetKey(i), recipients.Get(i)));
                        }
                                
                        short[] LogonIDs = new short[1];
		                // The sender's address is looked up with the same call, using the
		                // logged-on user's ID as a one-element array. Convert.ToInt16 throws if
		                // that ID does not fit in a short, and this line is outside any try block.
		                LogonIDs[0] = Convert.ToInt16(logonDetail.UserId);                        
                        recipients = NTFPageDM.GetRecipientsAddress(LogonIDs);                        
                        // A sender with no address on record leaves From unset.
                        if (recipients.Count > 0)
                            LocalMessage.From = new RCMailAddress(recipients.GetKey(0), recipients.Get(0));
		                LocalMessage.IsHTML = true;

                        try
                        {
                            // SendMailBySync opens its own database session for the SMTP settings
                            // while this one is still open. A mail failure is added to ErrorMsg
                            // rather than thrown, so the messages already stored remain.
                            RCEMail.SendMailBySync(logonDetail, LocalMessage);
                        }
                        catch (Exception exc)
                        {
                            string LocalMsg = string.Format("Error sending mail for recipient.  Error is: ");
                            ErrorMsg += "<br/>" + LocalMsg + exc.Message;
                        }
                        
                    }
                }
            }                
        }

        public SendMessage()
        {
            InitializeComponent();
        }
        
        private void SendEmailToRecipients_OnExecute(object sender, EventArgs e)
        {
        }
    }
}
