using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports.Common;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Inventory.Reports
{
    /// <summary>
    /// Last price warehouse report filter: unit, last price type and the listing and branch
    /// options, on top of the common inventory filter.
    /// </summary>
    public class IFDOfLastPriceWarehouseReportPOPS
        : CommonInventoryFilterPOPS<IFDOfLastPriceWarehouseReport>
    {
        protected override void DoInit()
        {
            // The base is the common inventory filter, so this report has no project or salesman
            // fields.
            base.DoInit();
            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 757);
            Add("MeasurementUnit", pop);

            pop = new NECOPOPForInput();
            // Resource 543 is shared with SalesPurchasePriceType in the unsold items filter.
            pop.LanguageResource = new LanguageResource(4, 543);
            Add("LastPriceType", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 2564);
            Add("ListInventoryThatOnlyHaveTransaction", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 917);
            // IncludeBranches uses the same dynamic pmvtLowest package render as in the other
            // inventory reports.
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("IncludeBranches", pop);
        }
    }
}
