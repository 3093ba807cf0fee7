using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Node of the CRM user hierarchy: the user (ManagerUserInfo) and the users who report to him
    /// (SubUserList), in the order they were added. InnerUser marks the current user and everyone
    /// below him.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CRMUserInfo
    {
        [DataMember]
        private CRMUserManagerInfo fManagerUserInfo;
        [DataMember]
        private bool fInnerUser;
        [DataMember]
        private LinkedList<CRMUserInfo> fSubUserList;

        /// <summary>
        /// The node starts with no sub users.
        /// </summary>
        public CRMUserInfo(CRMUserManagerInfo managerUserInfo, bool innerUser)
        {
            fManagerUserInfo = managerUserInfo;
            fInnerUser = innerUser;
            fSubUserList = new LinkedList<CRMUserInfo>();
        }

        public CRMUserManagerInfo ManagerUserInfo
        {
            get { return fManagerUserInfo; }
        }

        public bool InnerUser
        {
            get { return fInnerUser; }
        }

        public LinkedList<CRMUserInfo> SubUserList
        {
            get { return fSubUserList; }
        }
    }
}
