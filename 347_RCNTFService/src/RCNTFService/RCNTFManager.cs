/*
 * Carries out notification operations by running workflows. Each private Int method packs its
 * inputs into a named-argument dictionary and runs one workflow type through
 * RCWorkflowRuntime.ExecWorkflow. It turns the returned state and output parameters into an
 * RCNtfOprStatus and keeps any failure text in fLastError for LastError to read. The public
 * methods pass straight through to these methods, and GetStatusList is built on top of
 * GetMessages. E-mail sending is handed to RCEMail, and asynchronous failures come back to the
 * sender as a notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Workflow.Runtime;
using Dorlevel.Database;
using Dorlevel.Diagnostics;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.EMail;
using Dorlevel.Workflow;

namespace RCNTFService
{
    public class RCNTFManager
    {
        /// <summary>
        /// Holds the text of the last failure. Each workflow call resets it to empty at its start
        /// and callers read it through LastError, so it must be read before the next call on this
        /// instance.
        /// </summary>
        private string fLastError = "";

        private RCNtfOprStatus IntSendMessage(LogonDetail logonDetail, NtfMessage message, short[] recipientIDs, out int[] msgID)
        {
            fLastError = "";

            // Mesaj gönderici akıģının icracısı...
            string traceInfo = string.Format("Sending message(s) to ID(s) {0}",
                String.Join(",", (from p in recipientIDs select p.ToString()).ToArray()));
            RCTrace.TraceCustomInfo(traceInfo);
            var arguments = new Dictionary<string, object>();
            arguments.Add("logonDetail", logonDetail);
            arguments.Add("Message", message);
            arguments.Add("RecipientIDs", recipientIDs);
            WorkflowEventArgs args = null;
            CallWorkflowState returnState = RCWorkflowRuntime.ExecWorkflow(typeof(RCNTFWorkflowLib.SendMessage),
                                                                         arguments, ref args);
            RCTrace.TraceCustomInfo("End of sending process");
            // Set to an empty array first so the out parameter is assigned on every path; only a
            // Completed run replaces it.
            msgID = new int[0];
            // A completed run can still fail: a non-empty ErrorMsg output turns it into ntopERROR,
            // and the new IDs are still returned. States other than Completed and Terminated fall
            // through to ntopOK with no IDs.
            if (returnState == CallWorkflowState.Completed) {
                msgID = (int[])((WorkflowCompletedEventArgs)args).OutputParameters["NewMessageIDs"];
                fLastError = (string) ((WorkflowCompletedEventArgs) args).OutputParameters["ErrorMsg"];
                if (fLastError!="")
                    return RCNtfOprStatus.ntopERROR;
            } else if (returnState == CallWorkflowState.Terminated) {
                // A terminated run reports the message of the exception that ended the workflow.
                fLastError = ((WorkflowTerminatedEventArgs)args).Exception.Message;
                return RCNtfOprStatus.ntopERROR;
            }
            return RCNtfOprStatus.ntopOK;
        }
        
        private RCNtfOprStatus IntGetMessages(LogonDetail logonDetail, NTFFilter filter, out MessageDataList messages)
        {
            fLastError = "";

            RCTrace.TraceCustomInfo(String.Format("Receiving messages for logon id {0}", logonDetail.UserId));
            var arguments = new Dictionary<string, object>();
            arguments.Add("logonDetail", logonDetail);
            arguments.Add("Filter", filter);
            WorkflowEventArgs args = null;
            CallWorkflowState returnState = RCWorkflowRuntime.ExecWorkflow(typeof(RCNTFWorkflowLib.GetMessages), 
                                                                          arguments, ref args);
            RCTrace.TraceCustomInfo("Message receive completed");
            // The list stays null unless the workflow completed; a state other than Completed or
            // Terminated still returns ntopOK with a null list.
            messages = null;
            if (returnState == CallWorkflowState.Completed)
                messages = (MessageDataList)((WorkflowCompletedEventArgs)args).OutputParameters["MessageList"];
            else if (returnState == CallWorkflowState.Terminated)
            {
                fLastError = ((WorkflowTerminatedEventArgs)args).Exception.Message;
                return RCNtfOprStatus.ntopERROR;
            }            
            return RCNtfOprStatus.ntopOK;
        }

        /// <summary>
        /// Builds an ID-to-status list by fetching the messages through IntGetMessages, with a
        /// filter limited to the given IDs.
        /// </summary>
        private RCNtfOprStatus IntGetStatusList(LogonDetail logonDetail, int[] msgIDs, out MessageStatusList statusList)
        {
            statusList = null;
            // Starts as an error so that an exception before the lookup finishes is reported as a
            // failure.
            RCNtfOprStatus returnStatus = RCNtfOprStatus.ntopERROR;

            try
            {
                MessageDataList messages = new MessageDataList();
                var filter = new NTFFilter();
                filter.MsgIDs.AddRange(msgIDs);
                returnStatus = IntGetMessages(logonDetail, filter, out messages);
                if (returnStatus == RCNtfOprStatus.ntopOK)
                {
                    // Finding no message is raised as an exception so the catch below turns it
                    // into ntopERROR with this text. A null list returned by IntGetMessages also
                    // ends up in that catch.
                    if (messages.Count == 0)
                        throw new Exception("No messages were found with specified message IDs");

                    statusList = new MessageStatusList();
                    foreach (NtfMessage msg in messages)
                    {
                        // Status 0 maps to null, meaning no status. For message 5 with status 0
                        // and message 6 with status 2, the list holds 5 → null and 6 →
                        // (RCMsgStatus)2.
                        if (msg.MsgStatus == 0)
                            statusList.Add(msg.MsgID, null);
                        else
                            statusList.Add(msg.MsgID, (RCMsgStatus)msg.MsgStatus);
                    }
                }
            }
            catch (Exception exc)
            {
                // Any partly filled list is dropped, so callers get null together with the error.
                statusList = null;
                fLastError = exc.Message;
                returnStatus = RCNtfOprStatus.ntopERROR;
            }
            return returnStatus;
        }

        /// <summary>
        /// Runs the SetStatus workflow over the messages that the filter selects.
        /// </summary>
        private RCNtfOprStatus IntSetStatus(LogonDetail logonDetail, NTFFilter filter, RCMsgStatus newStatus)
        {
            fLastError = "";

            RCTrace.TraceCustomInfo("Setting new status...");
            var arguments = new Dictionary<string, object>();
            arguments.Add("logonDetail", logonDetail);
            arguments.Add("Filter", filter);
            arguments.Add("newStatus", newStatus);
            WorkflowEventArgs args = null;
            CallWorkflowState returnState = RCWorkflowRuntime.ExecWorkflow(typeof(RCNTFWorkflowLib.SetStatus),                                                                           arguments, ref args);

            // Only a terminated run counts as a failure; every other returned state is reported as
            // ntopOK.
            if (returnState == CallWorkflowState.Terminated)
            {
                fLastError = ((WorkflowTerminatedEventArgs)args).Exception.Message;
                return RCNtfOprStatus.ntopERROR;
            }
            else
                RCTrace.TraceCustomInfo("New status set successfully");
            return RCNtfOprStatus.ntopOK;
        }

        /// <summary>
        /// Follows the same pattern as IntSetStatus but runs the DeleteMessages workflow, and again
        /// only Terminated counts as a failure.
        /// </summary>
        private RCNtfOprStatus IntDeleteMessages(LogonDetail logonDetail, NTFFilter filter)
        {
            fLastError = "";

            RCTrace.TraceCustomInfo("Deleting messages...");
            var arguments = new Dictionary<string, object>();
            arguments.Add("logonDetail", logonDetail);
            arguments.Add("Filter", filter);
            WorkflowEventArgs args = null;
            CallWorkflowState returnState = RCWorkflowRuntime.ExecWorkflow(typeof(RCNTFWorkflowLib.DeleteMessages),
                                                                           arguments, ref args);

            if (returnState == CallWorkflowState.Terminated)
            {
                fLastError = ((WorkflowTerminatedEventArgs)args).Exception.Message;
                return RCNtfOprStatus.ntopERROR;
            }
            else
                RCTrace.TraceCustomInfo("Messages deleted successfully successfully");
            return RCNtfOprStatus.ntopOK;
        }

        /// <summary>
        /// Failure callback for asynchronous e-mail. It turns the exception and the failed mail's
        /// subject, recipients and body into an unread, red-category e-mail notification and sends
        /// it to the logged-on user's own ID.
        /// </summary>
        private void EMailErrorHandler(Exception exc, LogonDetail logonDetail, MailMessage mailMessage)
        {
            RCMsgTypes msgTypes = new RCMsgTypes();
            msgTypes.Add(RCMsgType.rcmtEMAIL);
            string subject = "E-posta gönderilemedi!. " + exc.Message + " (" + mailMessage.Subject + ")";
            // The recipients and body are joined with <br> breaks, so the text is laid out as
            // HTML.
            string message = "to : " + mailMessage.To + "<br>cc : " + mailMessage.CC + "<br>" + mailMessage.Body;
            NtfMessage ntfMessage = new NtfMessage(subject, message, msgTypes);            
            ntfMessage.MsgCategoryList.Add(RCMsgCategory.mcRed);
            ntfMessage.MsgStatusEnum = RCMsgStatus.rcnsUnread;
            int[] msgID;
            // UserId is narrowed to short to fit the recipient array; the returned status and IDs
            // are discarded, so a send failure is kept only in fLastError.
            SendMessage(logonDetail, ntfMessage, new short[] { (short)logonDetail.UserId }, out msgID);
        }

        public string LastError { get { return fLastError; }}

        /// <summary>
        /// The public methods forward to the Int methods unchanged; after an ntopERROR result,
        /// callers read LastError for the reason.
        /// </summary>
        public RCNtfOprStatus SendMessage(LogonDetail logonDetail, NtfMessage message, short[] recipientIDs, out int[] msgID)
        {
            return IntSendMessage(logonDetail, message, recipientIDs, out msgID);
        }

        public RCNtfOprStatus GetMessages(LogonDetail logonDetail, NTFFilter filter, out MessageDataList messages)
        {
            return IntGetMessages(logonDetail, filter, out messages);
        }

        public RCNtfOprStatus GetStatusList(LogonDetail logonDetail, int[] msgIDs, out MessageStatusList statusList)
        {
            return IntGetStatusList(logonDetail, msgIDs, out statusList);
        }

        public RCNtfOprStatus SetStatus(LogonDetail logonDetail, NTFFilter filter, RCMsgStatus newStatus)
        {
            return IntSetStatus(logonDetail, filter, newStatus);
        }

        public RCNtfOprStatus DeleteMessages(LogonDetail logonDetail, NTFFilter filter)
        {
            return IntDeleteMessages(logonDetail, filter);
        }

        /// <summary>
        /// Synchronous sending goes to RCEMail with no failure callback and returns no status.
        /// </summary>
        public void SendEmailBySync(LogonDetail logonDetail, RCMailMessage message)
        {
            RCNTFWorkflowLib.RCEMail.SendMailBySync(logonDetail, message);
        }

        /// <summary>
        /// Asynchronous sending hands EMailErrorHandler to RCEMail as the callback for a failed
        /// send.
        /// </summary>
        public void SendEmailByAsync(LogonDetail logonDetail, RCMailMessage message)
        {
            RCNTFWorkflowLib.RCEMail.SendMailByAsync(logonDetail, message, EMailErrorHandler);
        }
    }
}
