/*
 * Configures the monthly transaction summary report on InventoryFilterUI with its IDM type and
 * caption, and switches off only the common order option.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Common;
using Dorlevel.UIService.Core.Inventory.Common;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Inventory.Reports
{
    public class InventoryTransactionMonthlySummaryUI : InventoryFilterUI<IFDOfInventoryTransactionMonthlySummaryPOPS, IFDOfInventoryTransactionMonthlySummary>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.Inventory.INVENTORY_TRANSACTION_MONTHLY_SUMMARY; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(ContentKey.INVENTORY_REPORTS, CaptionKey.INV_TRANSACTION_MONTHLY_SUMMARY); }
        }

        /// <summary>
        /// Common order is disabled, while the common filter option keeps its inherited value.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }
    }
}
