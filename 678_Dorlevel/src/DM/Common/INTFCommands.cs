using System.Collections.Specialized;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// Notification pool commands, as NTFFactory.NewNTFDM hands them to the notification
    /// workflows (send, read, set status, delete, e-mail).
    /// </summary>
    public interface INTFCommands
    {
        short[] ValidateRecipientIDs(short[] recipientIDs);
        NameValueCollection GetRecipientsAddress(short[] recipientIDs);
        int WriteMessage(NtfMessage message, short recipientID);
        MessageDataList ReadMessages(int ID, NTFFilter filter);
        void UpdateStatus(int ID, NTFFilter filter, RCMsgStatus status);
        void DeleteMessages(int ID, NTFFilter filter);
        string[] GetSmtpValues(Dorlevel.Database.LogonDetail LD);
    }
}
