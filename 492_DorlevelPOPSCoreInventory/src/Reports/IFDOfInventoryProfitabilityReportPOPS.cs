using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports.Common;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Inventory.Reports
{
    /// <summary>
    /// Inventory profitability report filter: warehouse, the date range and the costing
    /// type, on top of the project-code inventory filter.
    /// </summary>
    public class IFDOfInventoryProfitabilityReportPOPS
        : CommInvWithProjectCodePOPS<IFDOfInventoryProfitabilityReport>
    {
        protected override void DoInit()
        {
            // The base adds the item, group, project and salesman fields before these.
            base.DoInit();
            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 556);
            // The warehouse field is dynamic, with a package render at pmvtLowest, the same setup
            // as the warehouse field of the other inventory reports.
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU"));
            Add("WarehouseCode", pop);

            pop = new NECOPOPForInput();
            // Both date bounds share resource 733. Only the key tells them apart.
            pop.LanguageResource = new LanguageResource(4, 733);
            Add("DateLowerBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            Add("DateUpperBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 700);
            Add("CostingType", pop);
        }
    }
}
