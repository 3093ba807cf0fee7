/*
 * Adds three optional inputs, measurement unit, sales price type and branch inclusion, to the base
 * inventory filter entries for a price list report; none of them carries a validation rule.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports.Common;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Inventory.Reports
{
    public class IFDOfInventoryPriceListPOPS
        : CommonInventoryFilterPOPS<IFDOfInventoryPriceList>
    {
        protected override void DoInit()
        {
            base.DoInit();
            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 757);
            Add("MeasurementUnit", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 543);
            Add("SalesPriceType", pop);

            // The branch option is marked dynamic and gets a package render rule keyed to the
            // lowest major version, the same setup used for branch inputs in the other report
            // filters.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 917);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("IncludeBranches", pop);
        }

    }
}
