using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database;
using static Dorlevel.Catalog.Catalogs.Report.Core.CRM;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.IDM.Core.CRM
{
    /// <summary>
    ///     The Input Data Manager for a CRM Survey Report
    /// </summary>
    public class IDMOfCRMSurveyList : RDMOfTSCommon<IFDOfCRMSurveyList>
    {
        #region RDMOfTSCommon Members

        /// <summary>
        /// <see cref="RDMOfTSCommon{gtIFDOfReportParam}.DoGetReportCaptionLangRes"/>
        /// </summary>
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption is looked up in the language resources by this pair instead of being
            // written into the code.
            return new LanguageResource(42, 1212);
        }


        /// <summary>
        /// <see cref="RDMOfTSCommon{gtIFDOfReportParam}.DoSetDefaultValues"/>
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCRMSurveyList inputData)
        {
        }

        /// <summary>
        /// <see cref="RDMOfTSCommon{gtIFDOfReportParam}.ReportClassName"/>
        /// </summary>
        public override string ReportClassName
        {
            // Binds this input manager to the survey list report definition in the report catalog.
            get { return SURVEY_LIST; }
        }

        #endregion
    }
}
