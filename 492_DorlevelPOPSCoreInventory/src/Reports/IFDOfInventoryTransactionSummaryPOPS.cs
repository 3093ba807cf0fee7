/*
 * Registers the filter inputs for an inventory transaction summary report on top of the entries
 * from CommInvWithProjectCodePOPS. It asks for a required multi-select warehouse code and required
 * lower and upper transaction dates. It then adds optional include and exclude type ranges, branch
 * inclusion, a summary flag and a transactions-only switch. Each entry is a fresh NECOPOPForInput
 * keyed by property name through Add.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports.Common;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Inventory.Reports
{
    public class IFDOfInventoryTransactionSummaryPOPS 
        : CommInvWithProjectCodePOPS<IFDOfInventoryTransactionSummary>
    {
        protected override void DoInit()
        {
            // Base entries are registered before the ones below; omitting this call would drop
            // them from the form.
            base.DoInit();
            NECOPOPForInput pop = null;

            // Warehouse choices come from the INV_STOKDP_CODE catalog lookup on column DEPO_KODU,
            // with several selectable at once and a render rule tied to the lowest package major
            // version.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 556);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU"));
            pop.ShowLookUpAsMultipleSelection = true;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("WarehouseCode", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("TraLowerDate", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("TraUpperDate", pop);

            // The begin and end of each type range reuse one label resource pair, 780 for include
            // and 1429 for exclude.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 780);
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
            pop.LanguageResource = new LanguageResource(4, 917);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("IncludeBranches", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 734);
            Add("ReportWithSummary", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 2564);
            Add("ListInventoryThatOnlyHaveTransaction", pop);

        }
    }
}
