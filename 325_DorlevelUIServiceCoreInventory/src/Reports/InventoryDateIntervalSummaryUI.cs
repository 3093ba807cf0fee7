/*
 * Configures the date interval summary report on InventoryFilterUI with its IDM type and caption,
 * and switches off only the common order option, so the common filter option keeps the base class
 * value.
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
    public class InventoryDateIntervalSummaryUI : InventoryFilterUI<IFDOfInventoryDateIntervalSummaryPOPS, IFDOfInventoryDateIntervalSummary>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.Inventory.INVENTORY_DATE_INTERVAL_SUMMARY; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(ContentKey.INVENTORY_REPORTS, CaptionKey.INV_INVENTORY_DATE_INTERVAL_SUMMARY_FORM_DESCLABEL); }
        }

        /// <summary>
        /// Common order is disabled here, but unlike the FIFO and free cost reports,
        /// DoGetAllowCommonFilter is not overridden.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }
    }
}
