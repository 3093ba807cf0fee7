/*
 * Grid for all sales activities, bound to its own catalog and otherwise the same as the shared
 * base.
 */
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMTumSatAktGridUI : CRMSatAktGridBaseUI<UICRMTumSatAktHistoryPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_UICRMTUMSATAKT; }
        }
    }
}
