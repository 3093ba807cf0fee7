/*
 * Sets up the CRM sales list on CRMFilterUI, pairing IFDOfCrmSalesPOPS with IFDOfCrmSales under
 * the CRM_SALES_LIST key.
 */
using POPS = Dorlevel.POPS.Core.CRM;
using RCInterfacesDAL = Dorlevel.DAL.Core.CRM; // Framework DAL class entity namespace..
using RCCatalogFramework = Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSalesUI : CRMFilterUI<POPS.Core.CRM.IFDOfCrmSalesPOPS, RCInterfacesDAL.IFDOfCrmSales>
    {
        public override string BusinessObjectTypeName
        {
            get { return RCCatalogFramework.Catalogs.IDM.Core.CRM.CRM_SALES_LIST; }
        }

        public override Dorlevel.Core.LanguageResource Caption { get { return new Dorlevel.Core.LanguageResource(42, 400); } }

        public RCInterfacesDAL.CRMUsersDAL GetCRMUsers()
        {
            // Fetches from the separate CRM_USERS key; a result that is not a CRMUsersDAL becomes
            // null.
            return InvokeBll(RCCatalogFramework.Catalogs.BLL.Core.CRM.CRM_USERS, "GetCRMUsers") as RCInterfacesDAL.CRMUsersDAL;
        }
    }
}
