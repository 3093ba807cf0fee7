/*
 * Declares the notification WCF contract, exposed as NTFService, which inherits IRCService's
 * lifecycle operations. Each message operation returns an RCNtfOprStatus and passes an error text
 * back through an out parameter. SendMessage takes recipient ids and hands back message ids.
 * GetMessages, SetStatus and DeleteMessages choose their messages through an NTFFilter. The two
 * e-mail operations take an RCMailMessage and return nothing.
 */
using System.ServiceModel;
using Dorlevel.Proxy.Common;
using Dorlevel.WCF;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.EMail;

namespace Dorlevel.Proxy.NTF
{

    [ServiceContract(Namespace = RCConstants.RC_SERVICE_NAMESPACE, Name = "NTFService")]
    [AllowNonSerializableTypes]
    public interface INTFService : IRCService
    {
        #region Contracts 

        [OperationContract()]
        RCNtfOprStatus SendMessage(LogonDetail logonDetail, NtfMessage message, short[] recipientIDs, out int[] msgIDs, out string error);

        [OperationContract()]
        RCNtfOprStatus GetMessages(LogonDetail logonDetail, NTFFilter filter, out MessageDataList messages, out string error);

        /// <summary>
        /// The status comes back as a nullable value, so callers must handle null separately from
        /// the returned RCNtfOprStatus.
        /// </summary>
        [OperationContract()]
        RCNtfOprStatus GetStatus(LogonDetail logonDetail, int msgID, out RCMsgStatus? status, out string error);

        [OperationContract()]
        RCNtfOprStatus GetStatusList(LogonDetail logonDetail, int[] msgIDs, out MessageStatusList statusList, out string error);

        [OperationContract()]
        RCNtfOprStatus SetStatus(LogonDetail logonDetail, NTFFilter filter, RCMsgStatus newStatus, out string error);

        [OperationContract()]
        RCNtfOprStatus DeleteMessages(LogonDetail logonDetail, NTFFilter filter, out string error);

        [OperationContract()]
        void SendEmailBySync(LogonDetail logonDetail, RCMailMessage message);

        [OperationContract()]
        void SendEmailByAsync(LogonDetail logonDetail, RCMailMessage message);

        #endregion
    }

}
