/*
 * Report settings for IFDOfCrmLeadOppList input: the caption comes from language resource 42/1943,
 * the class name from the statically imported LEAD_OPP_LIST, and default filter values are set on
 * the input.
 */
using static Dorlevel.Catalog.Catalogs.Report.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Core.Date;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.IDM.Core.Common;

namespace Dorlevel.IDM.Core.CRM
{
    public class IDMOfCrmLeadOppList : RDMOfTSCommon<IFDOfCrmLeadOppList>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 1943);
        }

        protected override void DoSetDefaultValues(IFDOfCrmLeadOppList inputData)
        {
            // Probability defaults to its full 0 to 100 range, and both date filters default to
            // DateCoreLib's BeginOfYear and EndOfYear.
            inputData.ProbabilityLB = 0;
            inputData.ProbabilityUB = 100;

            inputData.EstimatedClosingDateLB = DateCoreLib.BeginOfYear;
            inputData.EstimatedClosingDateUB = DateCoreLib.EndOfYear;

            inputData.InsertDateLB = DateCoreLib.BeginOfYear;
            inputData.InsertDateUB = DateCoreLib.EndOfYear;
        }

        public override string ReportClassName
        {
            get
            {
                return LEAD_OPP_LIST;
            }
        }
    }
}
