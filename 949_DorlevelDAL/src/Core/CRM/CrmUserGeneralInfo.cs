using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// A CRM user with the details shown beside the name: an external user is shown with the
    /// company name, an internal one with the name and surname. UserNo is the user's number in
    /// the logon (LogonDetail.UserId).
    /// </summary>
    [Serializable]
    [DataContract]
    public class CrmUserGeneralInfo : CrmUserRoot
    {
        [DataMember]
        public int UserNo { get; set; }

        [DataMember]
        public string NameSurname { get; set; }

        [DataMember]
        public bool IsExternal { get; set; }

        [DataMember]
        public string CompanyName { get; set; }
    }
}
