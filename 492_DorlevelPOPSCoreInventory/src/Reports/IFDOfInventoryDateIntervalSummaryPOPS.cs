/*
 * Builds the input form definition for an inventory date-interval summary report. It registers one
 * configured input entry per filter property, on top of whatever entries the generic
 * CommonInventoryFilterPOPS base already registers. Each entry is a fresh NECOPOPForInput given a
 * label resource and, where needed, validation, lookup or render rules, then stored under a
 * property name through Add. The warehouse code and both transaction date bounds are the only
 * entries here marked required.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports.Common;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Inventory.Reports
{
    public class IFDOfInventoryDateIntervalSummaryPOPS
        : CommonInventoryFilterPOPS<IFDOfInventoryDateIntervalSummary>
    {
        protected override void DoInit()
        {
            // Runs the base registration first so the shared inventory filter entries exist before
            // the report-specific ones are added; skipping it would leave them out.
            base.DoInit();
            // A new instance is created for every entry, because pop is a reference type and
            // reusing one object would make every key share the same settings.
            NECOPOPForInput pop = null;

            // The warehouse entry takes its choices from the INV_STOKDP_CODE catalog lookup bound
            // to the DEPO_KODU column and lets several be picked at once. It is shown through a
            // package render rule keyed to the lowest major version.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 556);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU"));
            pop.ShowLookUpAsMultipleSelection = true;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("WarehouseCode", pop);

            // Lower and upper date share the same label resource pair. The include and exclude
            // type ranges below pair their begin and end entries the same way.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("TraLowerDate", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("TraUpperDate", pop);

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
            pop.LanguageResource = new LanguageResource(4, 757);
            Add("MeasurementUnit", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 917);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("IncludeBranches", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 2564);
            Add("ListInventoryThatOnlyHaveTransaction", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 782);
            Add("PrintAmount", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1896);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ValuesAsCompanyFXType", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1000);
            Add("IncludeNegativeBalance", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1001);
            Add("IncludeZeroBalance", pop);

        }


    }
}
