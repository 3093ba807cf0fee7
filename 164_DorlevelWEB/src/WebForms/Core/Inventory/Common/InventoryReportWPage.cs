using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.Inventory.Common
{
    /// <summary>
    /// Inventory report pages on the three-type TS report base, for the filter screens whose UI
    /// classes derive from the common inventory filter UI. Like the four-type inventory page, it
    /// belongs to the inventory module and shows one custom tab unless a page asks for more.
    /// </summary>
    [BWFModuleAttribute(4)]
    public abstract class InventoryReportWPage<gtInventoryFilterUI, gtInventoryFilterPOPS, gtInventoryFilterInputData> : TsReportWPage<gtInventoryFilterUI, gtInventoryFilterPOPS, gtInventoryFilterInputData>
        where gtInventoryFilterUI : InventoryFilterUI<gtInventoryFilterPOPS, gtInventoryFilterInputData>
        where gtInventoryFilterPOPS : TSFilterPOPS<gtInventoryFilterInputData>
        where gtInventoryFilterInputData : TSInputFilterData
    {
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }
    }
}
