using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports.Common;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Inventory.Reports
{
    /// <summary>
    /// Inventory transaction list filter: warehouses, the transaction date range, the
    /// include/exclude type ranges and the listing options, on top of the project-code filter.
    /// </summary>
    public class IFDOfInventoryTransactionListPOPS
        : CommInvWithProjectCodePOPS<IFDOfInventoryTransactionList>
    {
        protected override void DoInit()
        {
            // The base adds the item, group, project and salesman fields before these.
            base.DoInit();
            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 556);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU"));
            // Unlike the profitability and unsold items filters, this warehouse field offers
            // multiple selection in its lookup.
            pop.ShowLookUpAsMultipleSelection = true;
            Add("WarehouseCode", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            Add("TraLowerDate", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            Add("TraUpperDate", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 780);
            // The include bounds share resource 780 and the exclude bounds share 1429. Each pair
            // forms a begin/end range of transaction types.
            Add("IncludeBeginType", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 780);
            Add("IncludeEndType", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1429);
            Add("ExcludeBeginType", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1429);
            Add("ExcludeEndType", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 757);
            Add("MeasurementUnit", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 700);
            // This uses resource 700, the same one CostingType uses in the profitability filter.
            Add("CalculateWithCostPrice", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 917);
            // IncludeBranches and ValuesAsCompanyFXType get the same dynamic pmvtLowest package
            // render as WarehouseCode.
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("IncludeBranches", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 2564);
            Add("ListInventoryThatOnlyHaveTransaction", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1896);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ValuesAsCompanyFXType", pop);
        }
    }
}
