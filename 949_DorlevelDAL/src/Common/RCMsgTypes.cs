/*
 * Carries notification messages and their filters as serializable data, and packs a message's
 * delivery types, read status and categories into bit flags. The NtfMessage constructor fills in
 * the title and body, falls back to e-mail when no delivery type is given, and stamps the send
 * time. MsgTypetoByte and BytetoMsgTypes convert between the type list and a byte.
 * MsgCategoriestoInt32 and Int32toMsgCategories do the same for categories and an int. The
 * category list and its int form are stored side by side, and both the MsgCategoryList setter and
 * SetMsgCategory refresh the pair together. Id, status, send and read times and recipient have
 * only getters, so they change through the demand-guarded Set methods or through deserialization
 * of the private data-member fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dorlevel.CodeSecurity;
using Dorlevel.Core;
using System.Security.Permissions;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Named list type so a message's delivery types can be passed as one serializable collection.
    /// </summary>
    [Serializable]
    [CollectionDataContract]
    public class RCMsgTypes : List<RCMsgType>
    {
    }

    /// <summary>
    /// Named list type for a message's categories, used by MsgCategoryList and the int conversion
    /// methods.
    /// </summary>
    [Serializable]
    [CollectionDataContract]
    public class RCMsgCategories : List<RCMsgCategory>
    {
    }

    /// <summary>
    /// Query criteria for selecting messages: each list narrows the result set, and SortByDate
    /// picks the order. All lists start empty rather than null, so callers can add to them straight
    /// away.
    /// </summary>
    [DataContract]
    public class NTFFilter
    {
        [DataMember]
        public List<int> MsgIDs = new List<int>();
        [DataMember]
        public int TopMsgCount = -1; //-1 All Filtered Messages
        [DataMember]
        public List<RCMsgCategory> MsgCategories = new List<RCMsgCategory>();
        [DataMember]
        public List<RCMsgFlag> MsgFlag = new List<RCMsgFlag>();
        [DataMember]
        public List<RCMsgStatus> MsgStatus = new List<RCMsgStatus>();
        [DataMember]
        public List<DateTime> SentDateTimes = new List<DateTime>();
        [DataMember]
        public List<DateTime> ReadDateTimes = new List<DateTime>();
        [DataMember]
        public RCNtfSortByDate SortByDate;
    }

    [Serializable()]
    [DataContract]
    public class NtfMessage
    {
        /// <summary>
        /// A null or empty msgTypes is replaced by a new list holding only e-mail. Any other list
        /// is stored as the same reference, so the caller's later changes to it show through this
        /// message.
        /// </summary>
        public NtfMessage(string title, string body, RCMsgTypes msgTypes)
        {
            this.MsgTitle = title;
            this.MsgBody = body;
            if (RCCoreLib.NotAssigned(msgTypes) || msgTypes.Count == 0)
            {
                msgTypes = new RCMsgTypes();
                msgTypes.Add(RCMsgType.rcmtEMAIL);
            }
            this.fMsgTypes = msgTypes;
            // The send time is local time at construction. SetSentDateTime can replace it later.
            this.fSentDateTime = DateTime.Now;
            // The read time starts at SqlDateTime.MinValue, the lowest value the SQL datetime type
            // accepts, because DateTime.MinValue is below that range. It is converted through a
            // string, which uses the current culture in both directions.
            this.fReadDateTime = Convert.ToDateTime(System.Data.SqlTypes.SqlDateTime.MinValue.ToString());
            this.fMsgFlag = null;
        }

        #region public properties
        [DataMember]
        public string MsgTitle
        {
            get
            {
                return this.fMsgTitle;
            }
            set
            {
                this.fMsgTitle = value;
            }
        }

        [DataMember]
        public string MsgBody
        {
            get { return this.fMsgBody; }
            set { this.fMsgBody = value; }
        }

        /// <summary>
        /// The setter also recomputes the packed int in fMsgCategory, so the two forms stay equal.
        /// Assigning null throws, because MsgCategoriestoInt32 calls Contains on the list.
        /// </summary>
        [DataMember]
        public RCMsgCategories MsgCategoryList
        {
            get { return fMsgCategories; }
            set
            {
                this.fMsgCategories = value;
                this.fMsgCategory = MsgCategoriestoInt32(value);
            }
        }

        [DataMember]
        public RCMsgFlag? MsgFlag
        {
            get { return fMsgFlag; }
            set { fMsgFlag = value; }
        }

        /// <summary>
        /// Unlike the constructor, this setter does not apply the e-mail default. An empty list
        /// makes MsgTypetoByte return 0.
        /// </summary>
        [DataMember]
        public RCMsgTypes MessageTypes
        {
            get { return fMsgTypes; }
            set { fMsgTypes = value; }
        }

        /// <summary>
        /// Id, status and recipient are read-only here. They are set only through the Set methods
        /// below, which demand DorlevelCanUse.
        /// </summary>
        public int MsgID
        {
            get { return fMsgID; }
        }

        public byte MsgStatus
        {
            get { return fMsgStatus; }
        }

        public DateTime SentDateTime
        {
            get { return fSentDateTime; }
        }

        public DateTime ReadDateTime
        {
            get { return fReadDateTime; }
        }

        public int SenderUserID
        {
            get { return fSenderID; }
        }

        public int RecipientID
        {
            get { return fRecipientID; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Each Set method below is guarded by a security demand, and these are the only member
        /// paths that change id, status, category, send or read time and recipient after
        /// construction.
        /// </summary>
        [DorlevelCanUse(SecurityAction.Demand)]
        public void SetMsgID(int value) { this.fMsgID = value; }
        [DorlevelCanUse(SecurityAction.Demand)]
        public void SetMsgStatus(byte value) { this.fMsgStatus = value; }
        /// <summary>
        /// The int is unpacked back into the list. For example, 65 = 64 | 1 gives [mcBusiness,
        /// mcGreen], in the fixed check order of Int32toMsgCategories.
        /// </summary>
        [DorlevelCanUse(SecurityAction.Demand)]
        public void SetMsgCategory(int value)
        {
            fMsgCategory = value;
            fMsgCategories = Int32toMsgCategories(value);
        }
        [DorlevelCanUse(SecurityAction.Demand)]
        public void SetSentDateTime(DateTime value) { this.fSentDateTime = value; }
        [DorlevelCanUse(SecurityAction.Demand)]
        public void SetReadDateTime(DateTime value) { this.fReadDateTime = value; }
        [DorlevelCanUse(SecurityAction.Demand)]
        public void SetRecipientID(int value) { this.fRecipientID = value; }
        #endregion

        #region message type methods
        /// <summary>
        /// ORs the bit of each type that is present. SMS plus e-mail gives 1 | 4 = 5, and all three
        /// types give 7, so the result always fits a byte.
        /// </summary>
        public byte MsgTypetoByte()
        {
            int b = 0; //0000 0000
            if (this.IsSMS())
                b = b | fMSG_TYPE_SMS;
            if (this.IsEMAIL())
                b = b | fMSG_TYPE_EMAIL;
            if (this.IsHTML())
                b = b | fMSG_TYPE_HTML;
            return System.Convert.ToByte(b);
        }

        public bool IsSMS()
        {
            return (IsSMS(this.fMsgTypes));
        }

        public bool IsEMAIL()
        {
            return IsEMAIL(this.fMsgTypes);
        }

        public bool IsHTML()
        {
            return IsHTML(this.fMsgTypes);
        }

        /// <summary>
        /// The read bit is tested first, so status 3 reads as rcnsRead. A status with neither bit 1
        /// nor bit 2 set, such as 0, reads as rcnsDeleted. The setter stores the enum's numeric
        /// value directly, without going through these bit constants.
        /// </summary>
        public RCMsgStatus MsgStatusEnum
        {
            get
            {
                if ((this.fMsgStatus & fMSG_STATUS_READED) == fMSG_STATUS_READED)
                    return RCMsgStatus.rcnsRead;
                else if ((this.fMsgStatus & fMSG_STATUS_UNREAD) == fMSG_STATUS_UNREAD)
                    return RCMsgStatus.rcnsUnread;
                else
                    return RCMsgStatus.rcnsDeleted;
            }
            set { fMsgStatus = (byte)value; }
        }

        /// <summary>
        /// Fixed order SMS, e-mail, HTML regardless of bit order. For example, 5 gives [rcmtSMS,
        /// rcmtEMAIL]. Bits above 4 are ignored, and 0 gives an empty list with no e-mail default.
        /// </summary>
        public static RCMsgTypes BytetoMsgTypes(byte value)
        {
            RCMsgTypes msgtypes = new RCMsgTypes();
            if (Convert.ToBoolean(value & fMSG_TYPE_SMS))
                msgtypes.Add(RCMsgType.rcmtSMS);
            if (Convert.ToBoolean(value & fMSG_TYPE_EMAIL))
                msgtypes.Add(RCMsgType.rcmtEMAIL);
            if (Convert.ToBoolean(value & fMSG_TYPE_HTML))
                msgtypes.Add(RCMsgType.rcmtHTML);
            return msgtypes;
        }

        /// <summary>
        /// These three checks do a linear scan and stop at the first match, so duplicates are
        /// harmless. A null list throws.
        /// </summary>
        public static bool IsSMS(RCMsgTypes msgTypes)
        {
            foreach (RCMsgType msgType in msgTypes)
            {
                if (msgType == RCMsgType.rcmtSMS)
                    return true;
            }
            return false;
        }

        public static bool IsEMAIL(RCMsgTypes msgTypes)
        {
            foreach (RCMsgType msgType in msgTypes)
            {
                if (msgType == RCMsgType.rcmtEMAIL)
                    return true;
            }
            return false;
        }

        public static bool IsHTML(RCMsgTypes msgTypes)
        {
            foreach (RCMsgType msgType in msgTypes)
            {
                if (msgType == RCMsgType.rcmtHTML)
                    return true;
            }
            return false;
        }
        #endregion

        #region msg category methods
        /// <summary>
        /// Each category sets its own bit. For example, [mcRed, mcBlue] gives 2 | 8 = 10. An empty
        /// list gives 0, and duplicates add nothing.
        /// </summary>
        public static int MsgCategoriestoInt32(RCMsgCategories categoryList)
        {
            int intValue = 0;
            if (categoryList.Contains(RCMsgCategory.mcAll))
                intValue = intValue | fMSG_CATEGORY_ALL;
            if (categoryList.Contains(RCMsgCategory.mcBlue))
                intValue = intValue | fMSG_CATEGORY_BLUE;
            if (categoryList.Contains(RCMsgCategory.mcBusiness))
                intValue = intValue | fMSG_CATEGORY_BUSINESS;
            if (categoryList.Contains(RCMsgCategory.mcGreen))
                intValue = intValue | fMSG_CATEGORY_GREEN;
            if (categoryList.Contains(RCMsgCategory.mcMustAttend))
                intValue = intValue | fMSG_CATEGORY_MUST_ATTEND;
            if (categoryList.Contains(RCMsgCategory.mcNone))
                intValue = intValue | fMSG_CATEGORY_NONE;
            if (categoryList.Contains(RCMsgCategory.mcOrange))
                intValue = intValue | fMSG_CATEGORY_ORANGE;
            if (categoryList.Contains(RCMsgCategory.mcPurple))
                intValue = intValue | fMSG_CATEGORY_PURPLE;
            if (categoryList.Contains(RCMsgCategory.mcRed))
                intValue = intValue | fMSG_CATEGORY_RED;
            if (categoryList.Contains(RCMsgCategory.mcYellow))
                intValue = intValue | fMSG_CATEGORY_YELLOW;
            return intValue;
        }

        /// <summary>
        /// Every bit is tested on its own, so any combination unpacks. The output order is fixed
        /// (All, Blue, Business, Green, MustAttend, None, Orange, Purple, Red, Yellow), and bits
        /// above 512 are ignored.
        /// </summary>
        public static RCMsgCategories Int32toMsgCategories(int categoryValue)
        {
            RCMsgCategories categoryList = new RCMsgCategories();
            if ((categoryValue & fMSG_CATEGORY_ALL) == fMSG_CATEGORY_ALL)
                categoryList.Add(RCMsgCategory.mcAll);
            if ((categoryValue & fMSG_CATEGORY_BLUE) == fMSG_CATEGORY_BLUE)
                categoryList.Add(RCMsgCategory.mcBlue);
            if ((categoryValue & fMSG_CATEGORY_BUSINESS) == fMSG_CATEGORY_BUSINESS)
                categoryList.Add(RCMsgCategory.mcBusiness);
            if ((categoryValue & fMSG_CATEGORY_GREEN) == fMSG_CATEGORY_GREEN)
                categoryList.Add(RCMsgCategory.mcGreen);
            if ((categoryValue & fMSG_CATEGORY_MUST_ATTEND) == fMSG_CATEGORY_MUST_ATTEND)
                categoryList.Add(RCMsgCategory.mcMustAttend);
            if ((categoryValue & fMSG_CATEGORY_NONE) == fMSG_CATEGORY_NONE)
                categoryList.Add(RCMsgCategory.mcNone);
            if ((categoryValue & fMSG_CATEGORY_ORANGE) == fMSG_CATEGORY_ORANGE)
                categoryList.Add(RCMsgCategory.mcOrange);
            if ((categoryValue & fMSG_CATEGORY_PURPLE) == fMSG_CATEGORY_PURPLE)
                categoryList.Add(RCMsgCategory.mcPurple);
            if ((categoryValue & fMSG_CATEGORY_RED) == fMSG_CATEGORY_RED)
                categoryList.Add(RCMsgCategory.mcRed);
            if ((categoryValue & fMSG_CATEGORY_YELLOW) == fMSG_CATEGORY_YELLOW)
                categoryList.Add(RCMsgCategory.mcYellow);
            return categoryList;
        }
        #endregion

        #region private members
        /// <summary>
        /// Delivery-type bits shared by MsgTypetoByte and BytetoMsgTypes. Changing a value changes
        /// the stored byte meaning for both.
        /// </summary>
        private const int fMSG_TYPE_SMS = 1;
        private const int fMSG_TYPE_HTML = 2;
        private const int fMSG_TYPE_EMAIL = 4;

        /// <summary>
        /// Status bits read by MsgStatusEnum. When both bits are set, the read bit wins.
        /// </summary>
        private const int fMSG_STATUS_READED = 1;
        private const int fMSG_STATUS_UNREAD = 2;

        /// <summary>
        /// Ten category bits, one per category, occupying the low ten bits of the packed int.
        /// </summary>
        private const int fMSG_CATEGORY_GREEN = 1;
        private const int fMSG_CATEGORY_RED = 2;
        private const int fMSG_CATEGORY_YELLOW = 4;
        private const int fMSG_CATEGORY_BLUE = 8;
        private const int fMSG_CATEGORY_ORANGE = 16;
        private const int fMSG_CATEGORY_PURPLE = 32;
        private const int fMSG_CATEGORY_BUSINESS = 64;
        private const int fMSG_CATEGORY_MUST_ATTEND = 128;
        private const int fMSG_CATEGORY_NONE = 256;
        private const int fMSG_CATEGORY_ALL = 512;

        /// <summary>
        /// Not marked as a data member itself. It travels through the MessageTypes property, and
        /// title, body and flag travel the same way through their properties.
        /// </summary>
        private RCMsgTypes fMsgTypes;
        [DataMember]
        private int fMsgID;
        [DataMember]
        private byte fMsgStatus;
        [DataMember]
        private int fMsgCategory;
        [DataMember]
        private int fSenderID;
        [DataMember]
        private int fRecipientID;
        /// <summary>
        /// Both the list and the packed int are serialized, so a payload can carry both forms.
        /// </summary>
        [DataMember]
        private RCMsgCategories fMsgCategories = new RCMsgCategories();
        private string fMsgTitle = "";
        private string fMsgBody = "";
        private RCMsgFlag? fMsgFlag = null;
        [DataMember]
        private DateTime fSentDateTime = DateTime.MinValue;
        [DataMember]
        private DateTime fReadDateTime = DateTime.MinValue;
        #endregion
    }

    /// <summary>
    /// Dictionary from an int key to a nullable status, so a key can be present with no status.
    /// </summary>
    [CollectionDataContract]
    public class MessageStatusList : Dictionary<int, RCMsgStatus?>
    {
    }

    /// <summary>
    /// Serializable list of messages, for returning several NtfMessage objects as one collection.
    /// </summary>
    [Serializable]
    [CollectionDataContract]
    public class MessageDataList : List<NtfMessage>
    {
    }
}
