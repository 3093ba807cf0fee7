/*
 * Static front for a single RCNTFManager. Each method calls the manager and, when it reports
 * ntopERROR, copies the manager's LastError into the error out parameter, so callers get the
 * status and the failure text together. GetStatus is built on GetStatusList for a single ID.
 */
using System.Linq;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.EMail;


namespace RCNTFService
{
    public static class RCNTFStatic
    {
        /// <summary>
        /// Created once by the static constructor and shared by every caller, including all WCF
        /// requests, for the life of the process.
        /// </summary>
        private static RCNTFManager NTFManager;

        static RCNTFStatic()
        {
            NTFManager = new RCNTFManager();
        }
 
        public static RCNtfOprStatus SendMessage(LogonDetail logonDetail, NtfMessage message, short[] recipientIDs, out int[] msgIDs, out string error)
        {
            // Reset first so that a successful call returns an empty error.
            error = "";
            RCNtfOprStatus returnStatus = NTFManager.SendMessage(logonDetail, message, recipientIDs, out msgIDs);
            if (returnStatus == RCNtfOprStatus.ntopERROR)
                error = NTFManager.LastError;
            return returnStatus;
        }

        public static RCNtfOprStatus GetMessages(LogonDetail logonDetail, byte msgStatus, out MessageDataList messages, out string error)
        {
            return GetMessages(logonDetail, null, out messages, out error);
        }

        public static RCNtfOprStatus GetMessages(LogonDetail logonDetail, NTFFilter filter, out MessageDataList messages, out string error)
        {
            error = "";
            RCNtfOprStatus returnStatus = NTFManager.GetMessages(logonDetail, filter, out messages);
            if (returnStatus == RCNtfOprStatus.ntopERROR)
                error = NTFManager.LastError;
            return returnStatus;
        }

        /// <summary>
        /// Wraps msgID in a one-element array and reads back the value of the first entry. For
        /// message 5 with status 0 the list holds 5 → null, so status is null with ntopOK.
        /// </summary>
        public static RCNtfOprStatus GetStatus(LogonDetail logonDetail, int msgID, out RCMsgStatus? status, out string error)
        {
            MessageStatusList statusList = null;
            status = null;
            RCNtfOprStatus returnStatus = RCNtfOprStatus.ntopOK;

            returnStatus = GetStatusList(logonDetail, new int[] { msgID }, out statusList, out error);
            // An ntopOK result from GetStatusList means the list has at least one entry, since an
            // empty lookup is turned into an error.
            if (returnStatus == RCNtfOprStatus.ntopOK)
                status = statusList.First().Value;
            return returnStatus;
        }

        /// <summary>
        /// statusList is null whenever the result is ntopERROR.
        /// </summary>
        public static RCNtfOprStatus GetStatusList(LogonDetail logonDetail, int[] msgIDs, out MessageStatusList statusList, out string error)
        {
            error = "";
            RCNtfOprStatus returnStatus = NTFManager.GetStatusList(logonDetail, msgIDs, out statusList);
            if (returnStatus == RCNtfOprStatus.ntopERROR)
                error = NTFManager.LastError;
            return returnStatus;
        }

        public static RCNtfOprStatus SetStatus(LogonDetail logonDetail, NTFFilter filter, RCMsgStatus newStatus, out string error)
        {
            error = "";
            RCNtfOprStatus returnStatus = NTFManager.SetStatus(logonDetail, filter, newStatus);            
            if (returnStatus == RCNtfOprStatus.ntopERROR)
                error = NTFManager.LastError;
            return returnStatus;
        }

        public static RCNtfOprStatus DeleteMessages(LogonDetail logonDetail, NTFFilter filter, out string error)
        {
            error = "";
            RCNtfOprStatus returnStatus = NTFManager.DeleteMessages(logonDetail, filter);            
            if (returnStatus == RCNtfOprStatus.ntopERROR)
                error = NTFManager.LastError;
            return returnStatus;
        }

        /// <summary>
        /// E-mail sending returns no status, so there is no error to copy here.
        /// </summary>
        public static void SendEmailBySync(LogonDetail logonDetail, RCMailMessage message)
        {
            NTFManager.SendEmailBySync(logonDetail, message);
        }

        public static void SendEmailByAsync(LogonDetail logonDetail, RCMailMessage message)
        {
            NTFManager.SendEmailByAsync(logonDetail, message);
        }
    }
}
