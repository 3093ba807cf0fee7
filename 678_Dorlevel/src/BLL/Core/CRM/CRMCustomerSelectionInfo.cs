using System;

namespace Dorlevel.BLL.Core.CRM
{
    /// <summary>
    /// What the customer selection needs to know about the current CRM user: whether the user is
    /// external, and the quoted comma list of the user's sub-users' codes ("'A','B'").
    /// </summary>
    [Serializable]
    public class CRMCustomerSelectionInfo
    {
        public bool IsExternalUser { get; set; }

        public string SubUserCodes { get; set; }
    }
}
