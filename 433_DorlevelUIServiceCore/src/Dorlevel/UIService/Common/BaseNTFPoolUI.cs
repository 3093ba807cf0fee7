// OZET Dorlevel.UIService.Common
using Dorlevel;
using Dorlevel.Database;
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Common;

namespace Dorlevel.UIService.Common
{
    /// <summary>
    /// BaseNTF User Interface Service Uygulama sınıfıdır.
    /// </summary>
    public abstract class BaseNTFPoolUI<P> : NECOUI<P>
        where P : BaseNTFPoolPOPS
    {
        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan
        /// </summary>
        public abstract override string BusinessObjectTypeName { get; }

        /// <summary>
        /// BaseNTFPool nesnesinin caption bilgisini üretir.
        /// </summary>
        public abstract override Dorlevel.Core.LanguageResource Caption { get; }

        #region MessageCenter Actions
        /// <summary>
        /// Each member here calls InvokeBll with the abstract BusinessObjectTypeName, so every
        /// concrete pool decides which business object serves its messages. The "as" cast yields
        /// null for any other result type.
        /// </summary>
        public MessageDataList ReadMessages(int recipientID, NTFFilter filter)
        {
            return InvokeBll(BusinessObjectTypeName, "ReadMessages", recipientID, filter) as MessageDataList;
        }

        /// <summary>
        /// Sends the recipient, filter and new status to the business-layer method "UpdateStatus".
        /// Note that this name differs from the public method's name.
        /// </summary>
        public void UpdateMessageStatus(int recipientID, NTFFilter filter, RCMsgStatus status)
        {
            InvokeBll(BusinessObjectTypeName, "UpdateStatus", recipientID, filter, status);
        }

        /// <summary>
        /// Works like UpdateMessageStatus, except that it calls "UpdateCategory" with a category
        /// value.
        /// </summary>
        public void UpdateMessageCategory(int recipientID, NTFFilter filter, RCMsgCategories category)
        {
            InvokeBll(BusinessObjectTypeName, "UpdateCategory", recipientID, filter, category);
        }
        #endregion

        #region Tercihler ve Screen Messages
        /// <summary>
        /// Writes through "WriteNTFRegistry". ReadMsgMonitorRegistry reads the same data back for
        /// the same logon through "ReadNTFRegistry".
        /// </summary>
        public void WriteMsgMonitorRegistry(LogonDetail logonDetail, NtfPreferenceRegistry NTFMonitorRegistry)
        {
            InvokeBll(BusinessObjectTypeName, "WriteNTFRegistry", logonDetail, NTFMonitorRegistry);
        }

        public NtfPreferenceRegistry ReadMsgMonitorRegistry(LogonDetail logonDetail)
        {
            // The "as" cast returns null instead of throwing if the business layer returns another
            // type.
            return InvokeBll(BusinessObjectTypeName, "ReadNTFRegistry", logonDetail)
                as NtfPreferenceRegistry;
        }
        #endregion
    }
}
