/*
 * Binds IFDOfCrmPerformancePOPS and IFDOfCrmPerformance to CRMFilterUI under CRM_PERFORMANCE_LIST,
 * captioned by CRM resource 720. Its one extra call reads the CRM user list from the CRM_USERS
 * business object rather than from the list's own type.
 */
using static Dorlevel.Catalog.Catalogs.BLL.Core.CRM;
using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using static Dorlevel.Catalog.Catalogs.IDM.Core.CRM;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMPerfReportUI :   CRMFilterUI<IFDOfCrmPerformancePOPS, IFDOfCrmPerformance>
    {

        #region ICatalogUI Members

        public override string BusinessObjectTypeName
        {
            get { return CRM_PERFORMANCE_LIST; }
        }

        #endregion

        #region IActionUI Members
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 720);
            }
        }
        #endregion

        public CRMUsersDAL GetCRMUsers()
        {
            // The as cast returns null if nothing or another type comes back.
            return InvokeBll(CRM_USERS, "GetCRMUsers") as CRMUsersDAL;
        }

    }
}
