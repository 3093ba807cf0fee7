/*
 * Configures the first in first out report on InventoryFilterUI, using the IFDOfInventoryFifoLifo
 * POPS and data types, and turns off both the common order and the common filter options.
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
    public class InventoryFirstInFirstOutUI : InventoryFilterUI<IFDOfInventoryFifoLifoPOPS, IFDOfInventoryFifoLifo>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.Inventory.INVENTORY_FIRST_IN_FIRST_OUT; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(ContentKey.INVENTORY_REPORTS, CaptionKey.INV_INVENTORY_FIRST_IN_FIRST_OUT_FORM_DESCLABEL); }
        }

        /// <summary>
        /// Turns off common ordering for this report.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }

        /// <summary>
        /// Also turns off the common filter option, as FreeCostWareHouseReportUI does.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }
    }
}
