/*
 * Sales activity history grid bound to the extended activity catalog, which also exposes the CRM
 * users catalog name.
 */
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSatAktGridUI : CRMSatAktGridBaseUI<UICRMSatAktHistoryPOPS> 
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_CRMSATAKTEXTENDED; }
        }

        /// <summary>
        /// Only exposes the catalog name; no method in this class calls it.
        /// </summary>
        public string CRMUsersObjectTypeName
        {
            get { return Catalogs.BLL.Core.CRM.CRM_USERS; }
        }
    }
}
