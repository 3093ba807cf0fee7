/*
 * Configures the filter UI for the inventory general summary report. It supplies the report's
 * catalog type name and a caption, and it turns off common ordering while leaving common filtering
 * at the inherited setting.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.UIService.Core.Inventory.Common;

namespace Dorlevel.UIService.Core.Inventory.Reports
{
    public class InventoryGeneralSummaryUI : InventoryFilterUI<IFDOfInventoryGeneralSummaryPOPS, IFDOfInventoryGeneralSummary>
    {
        #region Overrides of BaseFilterNECOUI<IFDOfInventoryGeneralSummaryPOPS,IFDOfInventoryGeneralSummary>

        public override string BusinessObjectTypeName
        {
            // Catalog constant naming the business object type this UI stands for.
            get { return Catalogs.IDM.Core.Inventory.INVENTORY_GENERAL_SUMMARY; }
        }

        public override LanguageResource Caption
        {
            // A new caption object is built on each read from the fixed pair 4 and 191.
            get { return new LanguageResource(4, 191); }
        }

        protected override bool DoGetAllowCommonOrder()
        {
            // Returning false turns off common ordering for this report.
            return false;
        }

        #endregion

    }
}
