/*
 * Resolves display names for a customer-representative screen: a user's clear name from the
 * user-management object type, and a complaint's subject from the complaint object type. Each
 * method returns the reply's ToString when RCCoreLib.Assigned accepts the reply, and string.Empty
 * otherwise.
 */
namespace Dorlevel.UIService.Core.UserManagement
{
    using Catalogs = Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.UserManagement;
    using Dorlevel.POPS.Core.UserManagement;
    using Dorlevel.UIService.Core.Common;
    using System.Runtime.CompilerServices;

    public class CRMCustomerRepresantativeUI : TSNECOUI<CRMCustomerRepresantativePOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.UserManagement.USERMANAGEMENT_KULLANP;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(-1);
            }
        }

        /// <summary>
        /// Sends SegmentValue before UserId, in the argument order of "GetUserClearName", to this
        /// class's bound type.
        /// </summary>
        public string GetRepresantativeName(int SegmentValue, int UserId)
        {
            object obj2 = base.InvokeBll(BusinessObjectTypeName, "GetUserClearName", new object[] { SegmentValue, UserId });
            if (RCCoreLib.Assigned(obj2))
            {
                return obj2.ToString();
            }
            return string.Empty;
        }
        /// <summary>
        /// Targets CRM_COMPLAINTDM directly instead of this class's bound type.
        /// </summary>
        public string GetComplainName(string complaintCode)
        {
            object obj2 = base.InvokeBll(Catalogs.DM.Core.CRM.CRM_COMPLAINTDM, "GetComplaintSubject", new object[] { complaintCode });
            if (RCCoreLib.Assigned(obj2))
            {
                return obj2.ToString();
            }
            return string.Empty;
        }
    }
}
