/*
 * WCF service object behind the INTFService contract. Each operation forwards to RCNTFStatic,
 * which returns the operation status and fills in the error text from the shared RCNTFManager.
 */
using System;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.EMail;
using Dorlevel.WCF;
using System.ServiceModel;
using Dorlevel.Proxy.NTF;

namespace RCNTFService
{
    /// <summary>
    /// One instance serves all calls, and calls may run at the same time, so every request reaches
    /// the same RCNTFStatic manager. Exception details are included in the faults sent to clients.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true,
            ConcurrencyMode = ConcurrencyMode.Multiple,
            InstanceContextMode = InstanceContextMode.Single)]
    public sealed class RCNTFServiceImplementation : BaseService, INTFService
    {
        // Service control through this endpoint is not supported (as in the AJM service).
        public void Start() { throw new NotSupportedException(); }
        public void Stop() { throw new NotSupportedException(); }
        public void Pause() { throw new NotSupportedException(); }
        public void Resume() { throw new NotSupportedException(); }

        /// <summary>
        /// error is empty unless the status is ntopERROR.
        /// </summary>
        public RCNtfOprStatus SendMessage(LogonDetail logonDetail, NtfMessage message, short[] recipientIDs,
                                                 out int[] msgIDs, out string error)
        {
            return RCNTFStatic.SendMessage(logonDetail, message, recipientIDs, out msgIDs, out error);
        }

        public RCNtfOprStatus GetMessages(LogonDetail logonDetail, NTFFilter filter, out MessageDataList messages, out string error)
        {
            return RCNTFStatic.GetMessages(logonDetail, filter, out messages, out error);
        }

        /// <summary>
        /// Looks up a single message. status stays null on error, or when the message has no status
        /// set.
        /// </summary>
        public RCNtfOprStatus GetStatus(LogonDetail logonDetail, int msgID, out RCMsgStatus? status, out string error)
        {
            return RCNTFStatic.GetStatus(logonDetail, msgID, out status, out error);
        }

        public RCNtfOprStatus GetStatusList(LogonDetail logonDetail, int[] msgIDs, out MessageStatusList statusList, out string error)
        {
            return RCNTFStatic.GetStatusList(logonDetail, msgIDs, out statusList, out error);
        }

        public RCNtfOprStatus SetStatus(LogonDetail logonDetail, NTFFilter filter, RCMsgStatus newStatus, out string error)
        {
            return RCNTFStatic.SetStatus(logonDetail, filter, newStatus, out error);
        }

        public RCNtfOprStatus DeleteMessages(LogonDetail logonDetail, NTFFilter filter, out string error)
        {
            return RCNTFStatic.DeleteMessages(logonDetail, filter, out error);
        }

        /// <summary>
        /// The e-mail operations return nothing, so asynchronous failures show up only as the
        /// notification that EMailErrorHandler sends.
        /// </summary>
        public void SendEmailBySync(LogonDetail logonDetail, RCMailMessage message)
        {
            RCNTFStatic.SendEmailBySync(logonDetail, message);
        }

        public void SendEmailByAsync(LogonDetail logonDetail, RCMailMessage message)
        {
            RCNTFStatic.SendEmailByAsync(logonDetail, message);
        }
    }
}
