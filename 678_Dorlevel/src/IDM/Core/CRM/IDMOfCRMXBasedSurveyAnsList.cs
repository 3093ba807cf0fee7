/*
 * Report input module for the survey answer list in the X_BASED_SURVEY_ANS_LIST catalog entry. It
 * gives the caption language resource with 0 as its second argument, and defaults the date range
 * to the current year.
 */
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.Date;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.IDM.Core.CRM
{
    public class IDMOfCRMXBasedSurveyAnsList : RDMOfTSCommon<IFDOfCRMXBasedSurveyAnsList>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 0);
        }

        protected override void DoSetDefaultValues(IFDOfCRMXBasedSurveyAnsList inputData)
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
                return Dorlevel.Catalog.Catalogs.Report.Core.CRM.X_BASED_SURVEY_ANS_LIST;
            }
        }
    }
}
