/*
 * Configures the filter UI for the last-in-first-out inventory report, using generic arguments
 * named for both FIFO and LIFO. It turns off both common ordering and common filtering. Only the
 * catalog constant and the caption pair tell it apart from the other report UIs.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.UIService.Core.Inventory.Common;

namespace Dorlevel.UIService.Core.Inventory.Reports
{
    public class InventoryLastInFirstOutUI : InventoryFilterUI<IFDOfInventoryFifoLifoPOPS, IFDOfInventoryFifoLifo>
    {
        #region Overrides of BaseFilterNECOUI<IFDOfInventoryFifoLifoPOPS,IFDOfInventoryFifoLifo>

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.Inventory.INVENTORY_LAST_IN_FIRST_OUT; }
        }

        public override LanguageResource Caption
        {
            // A new caption object is built on each read from the fixed pair 4 and 167.
            get { return new LanguageResource(4, 167); }
        }
        /// <summary>
        /// Both hooks return false. The general summary report turns off only ordering.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }

        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }

        #endregion
    }
}
