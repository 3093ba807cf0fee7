/*
 * Configures the filter UI for the inventory profitability report by supplying its catalog type
 * name and caption. It turns off both common ordering and common filtering, so this report offers
 * neither shared option and uses only its own filter and object types.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.UIService.Core.Inventory.Common;

namespace Dorlevel.UIService.Core.Inventory.Reports
{
    public class InventoryProfitabilityReportUI : InventoryFilterUI<IFDOfInventoryProfitabilityReportPOPS, IFDOfInventoryProfitabilityReport>
    {
        #region Overridesof BaseFilterNECOUI<IFDOfInventoryProfitabilityReportPOPS,IFDOfInventoryProfitabilityReport>

        public override string BusinessObjectTypeName
        {
            // Catalog constant naming the business object type this UI stands for.
            get { return Catalogs.IDM.Core.Inventory.INVENTORY_PROFITABILITY_REPORT; }
        }

        public override LanguageResource Caption
        {
            // A new caption object is built on each read from the fixed pair 4 and 189.
            get { return new LanguageResource(4, 189); }
        }

        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }

        /// <summary>
        /// Turned off along with ordering, as in the last-in-first-out report.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }
        #endregion
    }
}
