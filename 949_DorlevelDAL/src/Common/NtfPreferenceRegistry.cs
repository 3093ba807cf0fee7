using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// A user's notification monitor preferences (read and written whole through the NTF business
    /// object's ReadNTFRegistry / WriteNTFRegistry). Its values fill an NTFFilter: MessageCount is
    /// the TopMsgCount (-1 lists all filtered messages), the lists start empty, and a TimeInterval of
    /// 0 (minutes) means the list is refreshed only by hand.
    /// </summary>
    [Serializable]
    [DataContract]
    public class NtfPreferenceRegistry
    {
        [DataMember]
        public List<RCMsgStatus> MessageStatus = new List<RCMsgStatus>();
        [DataMember]
        public List<RCMsgCategory> MessageCategory = new List<RCMsgCategory>();
        [DataMember]
        public RCNtfSortByDate SortByDateAs;
        [DataMember]
        public int MessageCount = -1;
        [DataMember]
        public int TimeInterval;

        /// <summary>
        /// MessageStatus as one bit mask (the form the settings store keeps).
        /// </summary>
        public int IntMessageStatus
        {
            get { return MessageStatus.Aggregate(0, (mask, item) => mask | (int)item); }
            set { MessageStatus = Enum.GetValues(typeof(RCMsgStatus)).Cast<RCMsgStatus>().Where(item => (value & (int)item) != 0).ToList(); }
        }

        /// <summary>
        /// MessageCategory as one bit mask (the form the settings store keeps).
        /// </summary>
        public int IntMessageCategory
        {
            get { return MessageCategory.Aggregate(0, (mask, item) => mask | (int)item); }
            set { MessageCategory = Enum.GetValues(typeof(RCMsgCategory)).Cast<RCMsgCategory>().Where(item => (value & (int)item) != 0).ToList(); }
        }

        /// <summary>
        /// A stored number that names no sort order gives None.
        /// </summary>
        public static RCNtfSortByDate ConvertToEnumSortByDate(int value)
        {
            return Enum.IsDefined(typeof(RCNtfSortByDate), value) ? (RCNtfSortByDate)value : RCNtfSortByDate.None;
        }

        public static int ConvertToIntSortByDate(RCNtfSortByDate value)
        {
            return (int)value;
        }
    }
}
