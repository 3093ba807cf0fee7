using System;
using System.Runtime.Serialization;

namespace Dorlevel.Data
{
    /// <summary>
    /// User param
    /// </summary>
    [DataContract]
    public class UserParam
    {
        /// <summary>
        /// Group ID
        /// </summary>
        [DataMember]
        public int GroupId;

        /// <summary>
        /// Locked login time start
        /// </summary>
        [DataMember]
        public DateTime LockStart;

        /// <summary>
        /// Locked login time end
        /// </summary>
        [DataMember]
        public DateTime LockEnd;
    }
}
