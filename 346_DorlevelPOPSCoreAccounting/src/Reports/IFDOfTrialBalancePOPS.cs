/*
 * Builds the input set for the trial balance report's filter by extending the inherited accounting
 * general filter. DoInit runs the base setup, then registers one input per report option under a
 * string key, each labelled through a language resource from group 12. The last three inputs are
 * also marked as dynamic components and carry a package render entry set to the lowest package
 * major version type.
 */
namespace Dorlevel.POPS.Core.Accounting.Reports
{
    public class IFDOfTrialBalancePOPS : Common.IFDOfAccountingGeneralFilterPOPS<Dorlevel.DAL.Core.Accounting.Reports.IFDOfTrialBalance>
    {
        protected override void DoInit()
        {
            // The base setup runs first, so the inherited filter inputs are registered before the
            // trial balance inputs below.
            base.DoInit();

            // One variable is reused, but each assignment creates a new input object, so no two
            // keys share an instance.
            var input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 509) };
            base.Add("AccountKind", input);

            input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 1432) };
            base.Add("MonthCode", input);

            input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 581) };
            base.Add("AccountCalculationKind", input);

            input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 1890) };
            base.Add("PrintQuantity", input);

            input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 742) };
            base.Add("DoubleBalance", input);

            input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 743) };
            base.Add("PrintAmountBalance", input);

            input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 744) };
            base.Add("IncludeZeroBalance", input);

            input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 722) };
            base.Add("SumGroupAccounts", input);

            input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 1602) };
            base.Add("PrintStandardReportCaption", input);

            input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 1532) };
            // This input and the next two follow the same pattern: flagged as dynamic, with one
            // render entry built from the lowest package major version type added to their render
            // list before registration.
            input.IsDynamicComponent = true;
            input.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            base.Add("PrintDifferenceAccounts", input);

            input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 1533) };
            input.IsDynamicComponent = true;
            input.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            base.Add("PrintDifferenceAccountsWithinRelatedAccount", input);

            input = new Dorlevel.Core.UI.NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(12, 1368) };
            input.IsDynamicComponent = true;
            input.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            base.Add("IncludeBranchesOrEntities", input);
        }
    }
}
