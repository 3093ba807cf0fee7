/*
 * Input definition for the customer-based survey answer list report. It supplies the caption from
 * language resource 42/1192 and the report class from the catalog. It also sets the date filter's
 * default range to DateCoreLib.BeginOfYear through DateCoreLib.EndOfYear.
 */
namespace Dorlevel.IDM.Core.CRM
{
    using Dorlevel.Core;
    using Dorlevel.Core.Date;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.IDM.Core.Common;
    using Dorlevel.Catalog;

    public class IDMOfCRMCustBasedSurveyAnsList : RDMOfTSCommon<IFDOfCRMCustBasedSurveyAnsList>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 1192);
        }

        protected override void DoSetDefaultValues(IFDOfCRMCustBasedSurveyAnsList inputData)
        {
            inputData.DateLowerBound = DateCoreLib.BeginOfYear;
            inputData.DateUpperBound = DateCoreLib.EndOfYear;
        }

        public override string ReportClassName
        {
            get
            {
                return Catalogs.Report.Core.CRM.CUST_BASED_SURVEY_ANS_LIST;
            }
        }
    }
}
