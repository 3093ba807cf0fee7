using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports.Common;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Inventory.Reports
{
    /// <summary>
    /// Unsold items list filter: warehouse, the no-sales date range, the sales date
    /// range, price type, unit and branch option, on top of the common inventory filter.
    /// </summary>
    public class IFDOfUnsoldItemsListPOPS
        : CommonInventoryFilterPOPS<IFDOfUnsoldItemsList>
    {
        protected override void DoInit()
        {
            // The base is the common inventory filter, so this report has no project or salesman
            // fields.
            base.DoInit();
            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 556);
            // The warehouse field is a single selection here, unlike the multi-select field in the
            // transaction list filter.
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU"));
            Add("WarehouseCode", pop);

            pop = new NECOPOPForInput();
            // All four dates share resource 733. Only the keys separate the no-sales range from
            // the sales range, and the lower bound from the upper.
            pop.LanguageResource = new LanguageResource(4, 733);
            Add("NoSalesLowerDate", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            Add("NoSalesUpperDate", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            Add("SalesLowerDate", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            Add("SalesUpperDate", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 543);
            // Resource 543 is the same one LastPriceType uses in the last price warehouse filter.
            Add("SalesPurchasePriceType", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 757);
            Add("MeasurementUnit", pop);

            pop = new NECOPOPForInput();
            // IncludeBranches has the same dynamic pmvtLowest package render as the warehouse
            // field above.
            pop.LanguageResource = new LanguageResource(4, 917);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("IncludeBranches", pop);
        }
    }
}
