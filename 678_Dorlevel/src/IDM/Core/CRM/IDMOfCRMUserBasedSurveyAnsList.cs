/*
 * Report input module for the user-based survey answer list. It supplies the caption language
 * resource and the catalog report class name, and defaults the date range to the current year.
 */
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Core.Date;

namespace Dorlevel.IDM.Core.CRM
{
    public class IDMOfCRMUserBasedSurveyAnsList : RDMOfTSCommon<IFDOfCRMUserBasedSurveyAnsList>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 1193);
        }

        protected override void DoSetDefaultValues(IFDOfCRMUserBasedSurveyAnsList inputData)
        {
            // Date bounds default to the start and end of the current year, as given by
            // DateCoreLib.
            inputData.DateLowerBound = DateCoreLib.BeginOfYear;
            inputData.DateUpperBound = DateCoreLib.EndOfYear;
        }

        public override string ReportClassName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.Report.Core.CRM.USER_BASED_SURVEY_ANS_LIST;
            }
        }
    }
}
