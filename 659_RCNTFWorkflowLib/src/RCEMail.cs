/*
 * Sends e-mail over SMTP, either synchronously or asynchronously, from an RCMailMessage.
 * InternalSendEMail copies the message into a System.Net.Mail.MailMessage, keeping only addresses
 * that pass IsValidEmail. Inside a database session it reads the SMTP host, user name and password
 * through NTFFactory.NewNTFDM and configures an SmtpClient. A sync send disposes the message
 * itself. An async send passes the message, logon detail and error handler to client_SendCompleted
 * in a UserTokenData token, and that callback reports errors and disposes the message.
 */
using System;

using System.Text.RegularExpressions;

using System.Net.Mail;
using System.Net;

using Dorlevel.DAL.EMail;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DM.Common;

namespace RCNTFWorkflowLib
{
    /// <summary>
    /// Callback for async send failures. It receives the exception, the logon detail given to the
    /// send, and the built MailMessage; when called from client_SendCompleted, that message is
    /// disposed after the callback returns.
    /// </summary>
    public delegate void OnEMailError(Exception exc, LogonDetail logonDetail, MailMessage mailMessage);

    public static class RCEMail
    {
        /// <summary>
        /// Passed to SmtpClient.SendAsync as the user token, so the completion callback knows which
        /// message to dispose and whom to notify.
        /// </summary>
        private class UserTokenData
        {
            public LogonDetail LogonDetail;
            public MailMessage Message;
            public OnEMailError ErrorHandler;
        }

		private const string EMAIL_EXPRESSION = "\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";

        /// <summary>
        /// Completion callback for SendAsync. A cancelled send reports nothing. Otherwise the
        /// handler is called only when both an error and a handler are present. The finally block
        /// always disposes the message, because the async path leaves disposal to this method.
        /// </summary>
        private static void client_SendCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {           
            UserTokenData userToken = e.UserState as UserTokenData;            
            try
            {
                if (!e.Cancelled)
                {
                    if (RCCoreLib.Assigned(e.Error) && RCCoreLib.Assigned(userToken.ErrorHandler))
                        userToken.ErrorHandler(e.Error, userToken.LogonDetail, userToken.Message);
                }
            }
            finally
            {                
                RCCoreLib.DisposeObject(userToken.Message);
            }
        }

        /// <summary>
        /// Builds and sends one message. Entries in To, CC and BCC that are null, have no address
        /// or fail IsValidEmail are skipped without error, so a message with one bad address still
        /// goes to the rest. From and ReplyTo are likewise left unset when invalid.
        /// </summary>
        private static void InternalSendEMail(LogonDetail logonDetail, RCMailMessage mailMessage,
            bool isAsync, OnEMailError errorHandler)
        {
            MailMessage localMessage = new MailMessage();            
            try
            {
                // Builds the To, CC, BCC list of the message
                if (mailMessage.To.Count > 0)
                {
                    foreach (RCMailAddress mailAddress in mailMessage.To)
                    {
                        if (RCCoreLib.Assigned(mailAddress) && RCCoreLib.Assigned(mailAddress.Address) &&
                            IsValidEmail(mailAddress.Address))
                            localMessage.To.Add(new MailAddress(mailAddress.Address, mailAddress.DisplayName));
                    }
                }
                if (mailMessage.CC.Count > 0)
                {
                    foreach (RCMailAddress mailAddress in mailMessage.CC)
                    {
                        if (RCCoreLib.Assigned(mailAddress) && RCCoreLib.Assigned(mailAddress.Address) &&
                            IsValidEmail(mailAddress.Address))
                            localMessage.CC.Add(new MailAddress(mailAddress.Address, mailAddress.DisplayName));
                    }
                }
                if (mailMessage.BCC.Count > 0)
                {
                    foreach (RCMailAddress mailAddress in mailMessage.BCC)
                    {
                        if (RCCoreLib.Assigned(mailAddress) && RCCoreLib.Assigned(mailAddress.Address) &&
                            IsValidEmail(mailAddress.Address))
                            localMessage.Bcc.Add(new MailAddress(mailAddress.Address, mailAddress.DisplayName));
                    }
                }
                if ((mailMessage.From != null))
                {
                    if ((RCCoreLib.Assigned(mailMessage.From.Address) &&
                        IsValidEmail(mailMessage.From.Address)))
                        localMessage.From = new MailAddress(mailMessage.From.Address, mailMessage.From.DisplayName);
                } 
                if ((mailMessage.ReplyTo != null))
                {
                    if ((RCCoreLib.Assigned(mailMessage.ReplyTo.Address) &&
                        IsValidEmail(mailMessage.ReplyTo.Address)))
                        localMessage.ReplyTo = new MailAddress(mailMessage.ReplyTo.Address, mailMessage.ReplyTo.DisplayName);
                }

                // Attachments exists                
                if ((mailMessage.Attach.Count > 0))
                {
                    // Each attachment's byte array is wrapped in a MemoryStream together with its
                    // name and media type. Disposing the message releases those attachments.
                    foreach (RCAttachment attach in mailMessage.Attach)
                        localMessage.Attachments.Add(new Attachment(new System.IO.MemoryStream(attach.Data),
                            attach.Name, attach.MediaType));
                }                                

                localMessage.IsBodyHtml = mailMessage.IsHTML;                                

                localMessage.Body = mailMessage.Body;

                // Remove new line characters from the mail message subject.  
                localMessage.Subject = (RCCoreLib.Assigned(mailMessage.Subject) ?
                    mailMessage.Subject.Replace(Environment.NewLine, " ") : string.Empty);
                                
                SmtpClient smtpClient = new SmtpClient();

                using (ClientDBSession session = new ClientDBSession(logonDetail, true))
                {                
                    INTFCommands localNTFfactory = NTFFactory.NewNTFDM;
                    // The result is read as three entries: host at index 0, user name at index 1
                    // and password at index 2.
                    string [] smtpValues = new string[3];
                    smtpValues = localNTFfactory.GetSmtpValues(logonDetail);

                    RCCoreLib.Assert(RCCoreLib.NotAssigned(smtpValues[0]), "E-posta gönderilemiyor<br>Lütfen Yardımcı Prg. -> Şirket / Şube / Parametre Tanımları ekranından SMTP ayarlarınızı kontrol ediniz");

                    smtpClient.Host = smtpValues[0];

                    // Username and Password set
                    if (!smtpValues[1].Equals(string.Empty) &&
                        !smtpValues[2].Equals(string.Empty))
                    {
                        // Credentials are assigned only when both the user name and the password
                        // are non-empty. If either is empty, no credentials are set on the client.
                        NetworkCredential nCredential = new NetworkCredential();
                        nCredential.UserName = smtpValues[1];
                        nCredential.Password = smtpValues[2];

                        smtpClient.Credentials = nCredential;
                    }
                }
                if (!isAsync)
                    smtpClient.Send(localMessage);
                else
                {
                    try
                    {                        
                        smtpClient.SendCompleted += new System.Net.Mail.SendCompletedEventHandler(client_SendCompleted);
                        // Ownership of localMessage passes to client_SendCompleted through the
                        // token, and the finally block below does not dispose it on this path.
                        smtpClient.SendAsync(localMessage, new UserTokenData(){ LogonDetail = logonDetail, Message = localMessage, ErrorHandler = errorHandler });
                    }
                    catch (Exception exc)
                    {
                        // If SendAsync itself fails, the error goes to the caller's handler when
                        // one was given and is rethrown otherwise.
                        if (RCCoreLib.Assigned(errorHandler))
                            errorHandler(exc, logonDetail, localMessage);
                        else
                            throw;
                    }
                }
            }
            finally
            {
                // Only the synchronous path disposes the message here. On the async path the
                // pending send is still using it.
                if (!isAsync)
                    RCCoreLib.DisposeObject(localMessage);
            }
        }

        /// <summary>
        /// Method is for validating an email
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static bool IsValidEmail(string email)
        {
            // Input that RCCoreLib.NotAssigned flags returns false without any matching.
            if (RCCoreLib.NotAssigned(email))
                return false;
            else
            {
                Regex patternMatcher = new Regex(EMAIL_EXPRESSION, RegexOptions.IgnorePatternWhitespace);                
                // IsMatch is not anchored, so it returns true when any part of the string fits the
                // pattern, for example an address surrounded by other text.
                return patternMatcher.IsMatch(email);
            }
        }

        /// <summary>
        /// Send a mail message asynchronously
        /// </summary>
        /// <param name="logonDetail"></param>
        /// <param name="mailMessage"></param>
        /// <param name="errorHandler"></param>
        public static void SendMailByAsync(LogonDetail logonDetail, RCMailMessage mailMessage,
            OnEMailError errorHandler)
        {
            // Failures during sending reach errorHandler, either from the completion callback or
            // from a failed SendAsync call. Errors raised earlier, such as from the database
            // lookup, propagate to the caller.
            InternalSendEMail(logonDetail, mailMessage, true, errorHandler);
        }

        public static void SendMailBySync(LogonDetail logonDetail, RCMailMessage mailMessage)
        {
            // No handler is passed, so any failure, including one from SmtpClient.Send, is thrown
            // to the caller.
            InternalSendEMail(logonDetail, mailMessage, false, null);
        }
    }
}
