/*
 * Registers the filter inputs for a monthly inventory transaction summary report, extending
 * CommInvWithProjectCodePOPS rather than the plain inventory filter base, whose entries are added
 * first. The entries cover a required multi-select warehouse code, include and exclude type
 * ranges, a one-character Code2 range, a month range, a required four-digit year, branch
 * inclusion, summary and chart printing, and a transactions-only switch. Each is a fresh instance,
 * so settings made on one entry never carry over to the next.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports.Common;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Inventory.Reports
{
    public class IFDOfInventoryTransactionMonthlySummaryPOPS
        : CommInvWithProjectCodePOPS<IFDOfInventoryTransactionMonthlySummary>
    {
        protected override void DoInit()
        {
            base.DoInit();
            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 556);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU"));
            pop.ShowLookUpAsMultipleSelection = true;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("WarehouseCode", pop);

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

            // Code2Begin and Code2End are each capped at one character and share a label resource,
            // forming a single-character range.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1051);
            pop.MaxLength = 1;
            Add("Code2Begin", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1051);
            pop.MaxLength = 1;
            Add("Code2End", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1488);
            Add("BeginMonth", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1488);
            Add("EndMonth", pop);

            // Year combines a required check with a four-digit pattern and a four-character limit,
            // so a value such as 1234 can pass while 12 or 12a4 fails the pattern.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1052);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            pop.ValidationList.Add(new POPValidationData(new POPRegularExpressionValidation(@"[0-9][0-9][0-9][0-9]")));
            pop.MaxLength = 4;
            Add("Year", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 917);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("IncludeBranches", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 734);
            Add("ReportWithSummary", pop);

            // PrintWithChart is the only entry here built as a NECOPOPForDAL. It is held in the
            // NECOPOPForInput-typed variable and labelled from resource group 255 instead of 4.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(255, 1734);
            Add("PrintWithChart", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 2564);
            Add("ListInventoryThatOnlyHaveTransaction", pop);
        }
    }
}
