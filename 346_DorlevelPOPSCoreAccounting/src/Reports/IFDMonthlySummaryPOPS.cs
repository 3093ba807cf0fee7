/*
 * Extends the shared accounting general filter with a monthly summary's own inputs. The base
 * DoInit runs first, then two dynamic, package-rendered options, a required four-digit Year and a
 * begin/end month pair are added.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Accounting.Reports
{
    public class IFDMonthlySummaryPOPS : Dorlevel.POPS.Core.Accounting.Reports.Common.IFDOfAccountingGeneralFilterPOPS<Dorlevel.DAL.Core.Accounting.Reports.IFDOfMonthlySummary>
    {
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 1368);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));

            Add("IncludeBranchesOrEntities", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 1511);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));

            Add("PrintAdjustedValues", pop);

            //Yıl
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 2247);
            // Year is the only entry here with validation; the other four accept any value.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // With at most four characters allowed, the pattern leaves only all-digit years: 2024
            // passes, while 202 or 20a4 fail.
            pop.ValidationList.Add(new POPValidationData(new POPRegularExpressionValidation(@"[0-9][0-9][0-9][0-9]")));
            pop.MaxLength = 4;
            Add("Year", pop);

            //Başlangıç ayı
            pop = new NECOPOPForInput();
            // BeginMonth and EndMonth share resource (12, 1348) and carry no validation, length
            // limit or render entry.
            pop.LanguageResource = new LanguageResource(12, 1348);
            Add("BeginMonth", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 1348);

            Add("EndMonth", pop);
        }
    }
}
