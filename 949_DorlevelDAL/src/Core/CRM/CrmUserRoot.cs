using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// A CRM user as the CRM business object hands it over in its user lists: the CRM user code
    /// (CRMKULKOD) and the user name. The fuller user records derive from it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CrmUserRoot
    {
        [DataMember]
        public string CrmUserCode { get; set; }

        [DataMember]
        public string UserName { get; set; }
    }
}
