using System;
using System.Collections.Generic;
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
    }
}
