using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// A CRM user with the code of the manager he reports to and his level in the reporting
    /// chain. A null ManagerCode means the user reports to nobody.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CRMUserManagerInfo : CrmUserRoot
    {
        public CRMUserManagerInfo(string crmUserCode, string userName, string managerCode)
        {
            CrmUserCode = crmUserCode;
            UserName = userName;
            ManagerCode = managerCode;
        }

        [DataMember]
        public string ManagerCode { get; set; }

        /// <summary>
        /// Depth in the reporting chain; lists indent the user's name by one dash per level.
        /// </summary>
        [DataMember]
        public int Level { get; set; }
    }
}
