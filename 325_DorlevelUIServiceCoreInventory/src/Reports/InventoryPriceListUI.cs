/*
 * Configures the inventory price list report on InventoryFilterUI by supplying only its IDM type
 * and caption, so the common order and filter options stay at the base class values.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Common;
using Dorlevel.UIService.Core.Inventory.Common;
using Dorlevel.Packages;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Inventory.Reports
{
    public class InventoryPriceListUI : InventoryFilterUI<IFDOfInventoryPriceListPOPS, IFDOfInventoryPriceList>
    {
        public override string BusinessObjectTypeName
        {
            // The IDM type name that the base class receives for this report.
            get { return Catalogs.IDM.Core.Inventory.INVENTORY_PRICE_LIST; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(ContentKey.INVENTORY_REPORTS, CaptionKey.INV_INVENTORY_PRICE_LIST_FORM_DESCLABEL); }
        }
    }
}
