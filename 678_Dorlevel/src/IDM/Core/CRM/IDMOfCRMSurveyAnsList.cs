/*
 * Input definition for the survey answer list report. It supplies the caption from language
 * resource 42/1213 and the report class from the catalog, and sets no default input values.
 */
namespace Dorlevel.IDM.Core.CRM
{
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.IDM.Core.Common;
    using Dorlevel.Catalog;

    public class IDMOfCRMSurveyAnsList : RDMOfTSCommon<IFDOfCRMSurveyAnsList>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 1213);
        }

        protected override void DoSetDefaultValues(IFDOfCRMSurveyAnsList inputData)
        {
        }

        public override string ReportClassName
        {
            get
            {
                return Catalogs.Report.Core.CRM.SURVEY_ANS_LIST;
            }
        }
    }
}
