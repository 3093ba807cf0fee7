/*
 * Supplies report metadata for the CRM survey content list: its caption resource, the catalog
 * report class name, and no default input values.
 */
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.IDM.Core.Common;

namespace Dorlevel.IDM.Core.CRM
{
    public class IDMOfCRMSurveyContentList : RDMOfTSCommon<IFDOfCRMSurveyContentList>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 1211);
        }

        /// <summary>
        /// Leaves the input data untouched, so no defaults are applied.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCRMSurveyContentList inputData)
        {
        }

        public override string ReportClassName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.Report.Core.CRM.SURVEY_CONTENT_LIST;
            }
        }
    }
}
