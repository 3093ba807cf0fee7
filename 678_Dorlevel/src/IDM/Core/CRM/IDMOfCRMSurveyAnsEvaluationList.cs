/*
 * Report input data manager for the CRM survey answer evaluation list: it names the report class
 * and its caption resource and sets no default values.
 */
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
    ///     The Input Data Manager for a CRM SurveyAnsEvaluation Report
    /// </summary>
    public class IDMOfCRMSurveyAnsEvaluationList : RDMOfTSCommon<IFDOfCrmSurveyAnsEvaluationList>
    {
        #region RDMOfTSCommon Members


        /// <summary>
        /// <see cref="RDMOfTSCommon{gtIFDOfReportParam}.DoGetReportCaptionLangRes"/>
        /// </summary>
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption text comes from language resource 42/1189 for the current logon's
            // language.
            return new LanguageResource(42, 1189);
        }


        /// <summary>
        /// <see cref="RDMOfTSCommon{gtIFDOfReportParam}.ReportClassName"/>
        /// </summary>
        public override string ReportClassName
        {
            // Ties this input data manager to its report through the catalog constant.
            get { return SURVEY_ANS_EVALUATION_LIST; }
        }

        /// <summary>
        /// <see cref="RDMOfTSCommon{gtIFDOfReportParam}.DoSetDefaultValues"/>
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCrmSurveyAnsEvaluationList inputData)
        {
        }

        #endregion
    }
}
