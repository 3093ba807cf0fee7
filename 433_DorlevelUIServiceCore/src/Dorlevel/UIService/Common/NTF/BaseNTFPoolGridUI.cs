using Dorlevel.Core.UI;
using Dorlevel.POPS.Common;
using Dorlevel.Database;
using Dorlevel.DAL.Common;

namespace Dorlevel.UIService.Common.NTF
{
	/// <summary>
	/// The class defiend to create base grid user interface for ntf pool messages.
	/// </summary>
	public abstract class BaseNTFPoolGridUI<P> : InputGridNECOUI<P> where P : BaseNTFPoolPOPS
	{
		/// <summary>
		/// The read button to read messages which are in ntf pool.
		/// </summary>
		public MessageDataList ReadMessages(int recipientID, NTFFilter filter)
		{
			// Every call here passes BusinessObjectTypeName, so the derived screen's override
			// decides which business object serves these operations. The as cast gives null, not
			// an exception, for a result of another type.
			return InvokeBll(BusinessObjectTypeName, "ReadMessages", recipientID, filter) as MessageDataList;
		}

		/// <summary>
		/// The button to update status of the messages.
		/// </summary>
		public void UpdateMessageStatus(int recipientID, NTFFilter filter, RCMsgStatus status)
		{
			// The operation name is the string "UpdateStatus", not this wrapper's name, and must
			// match the business method exactly.
			InvokeBll(BusinessObjectTypeName, "UpdateStatus", recipientID, filter, status);
		}

		/// <summary>
		/// The button to update category of the messages.
		/// </summary>
		public void UpdateMessageCategory(int recipientID, NTFFilter filter, RCMsgCategories category)
		{
			InvokeBll(BusinessObjectTypeName, "UpdateCategory", recipientID, filter, category);
		}

		/// <summary>
		/// The button to write select registry to choice NTF messages will be monitor
		/// </summary>
		public void WriteMsgMonitorRegistry(LogonDetail logonDetail, NtfPreferenceRegistry NTFMonitorRegistry)
		{
			// The registry operations are called by the names "WriteNTFRegistry" and
			// "ReadNTFRegistry", which differ from the wrapper names.
			InvokeBll(BusinessObjectTypeName, "WriteNTFRegistry", logonDetail, NTFMonitorRegistry);
		}

		/// <summary>
		/// The button which is used to read registry
		/// </summary>
		public NtfPreferenceRegistry ReadMsgMonitorRegistry(LogonDetail logonDetail)
		{
			// A null or differently typed result comes back as null, so callers must check before
			// use.
			return InvokeBll(BusinessObjectTypeName, "ReadNTFRegistry", logonDetail) as NtfPreferenceRegistry;
		}

		/// <summary>
		/// Create object type name to get view columns dynamically.
		/// </summary>
		public abstract override string BusinessObjectTypeName { get; }

		/// <summary>
		/// Every field of the pool POPS, in the order the POPS adds them.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<NECOPOP> GridColumns
		{
			get { return NECOPOPS.ToIEnumerable(); }
		}

		/// <summary>
		/// Create user interface title.
		/// </summary>
		public override abstract Dorlevel.Core.LanguageResource Caption { get; }
	}
}
