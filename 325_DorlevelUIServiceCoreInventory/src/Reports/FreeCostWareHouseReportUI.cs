/*
 * Configures the free cost warehouse report on top of InventoryFilterUI by naming its IDM report
 * type and caption, and by turning off both the common order and the common filter options.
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
    public class FreeCostWareHouseReportUI : InventoryFilterUI<IFDOfFreeCostWarehouseReportPOPS, IFDOfFreeCostWarehouseReport>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.Inventory.INVENTORY_FREE_COST_WAREHOUSE_REPORT; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(ContentKey.INVENTORY_REPORTS, CaptionKey.INV_INVENTORY_FREE_COST_WAREHOUSE_REPORT_FORM_DESCLABEL); }
        }

        /// <summary>
        /// Returning false turns the common order option off for this report only.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }

        /// <summary>
        /// Also switches the common filter option off; the date interval summary report keeps the
        /// inherited value instead.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }
    }
}
