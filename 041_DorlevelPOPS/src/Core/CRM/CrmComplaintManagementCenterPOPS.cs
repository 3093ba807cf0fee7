/*
 * Registers five count entries for ComplaintSumDAL, the type passed to the base constructor:
 * ExpiredOCompCount, NotExpiredOCompCount, TotalOCompCount, TotalCCompCount and TotalCompCount.
 * Each gets only a label from the CRM resource set, with no lookup, code binding, length limit or
 * validation.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class CrmComplaintManagementCenterPOPS : NECOPOPS
    {
        /// <summary>
        /// Binds this set to ComplaintSumDAL, a DAL type, whereas the wizard set passes the
        /// IDOfCRMWizard interface.
        /// </summary>
        public CrmComplaintManagementCenterPOPS()
            : base(typeof(ComplaintSumDAL))
        { }

        protected override void DoInit()
        {
            this.Add("ExpiredOCompCount", new NECOPOPForDAL
                 {
                     LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 967),
                 });

            this.Add("NotExpiredOCompCount", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 969),
            });

            this.Add("TotalOCompCount", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 970),
            });

            this.Add("TotalCCompCount", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 971),
            });

            this.Add("TotalCompCount", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 972),
            });
        }
    }
}
