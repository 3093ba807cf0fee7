/*
 * Defines a report that lists CRMANKICERIK.ICERIKKODU and CRMANK.SIRANO from a join of CRMANK and
 * CRMANKICERIK, limited to KATEGORITIPI = 1 and optionally narrowed by the ANKET_KODU parameter.
 * The Do* overrides register that parameter, two text fields and a SurveyAnsEvaluationInfoReport
 * subreport. DoGetDataTable loads the rows through the nested DM inside a ClientDBSession. Each
 * row's ICERIKKODU value is handed to the subreport as its ICERIK_KODU parameter.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using Dorlevel.ReportingService;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.DM.Core.Customer;
using Dorlevel.RCReporting.Common;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class SurveyAnsEvalContentCodeReport : RCStandardReport, ISubReport
    {
        #region SubReport ayarlamalari
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            RCReportParameterDef paramDecSurveyCode = new RCReportParameterDef("ANKET_KODU", RCReportParameters.DataType.String, true);
            reportParamterList.Add(paramDecSurveyCode);
        }
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // The second arguments, 0 and 1, are column positions; the field names must match the
            // column names the SELECT returns.
            RFields.AddRCReportTextField("ICERIKKODU", 0, 42, 1150);
            RFields.AddRCReportTextField("SIRANO", 1, 42, 2036);
        }
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            RCSubReport details = RCSubReports.CreateSubReport<SurveyAnsEvaluationInfoReport>();
            // The expression is built over the ICERIKKODU field, so each row's subreport receives
            // that row's own ICERIKKODU value.
            details.AddParameter("ICERIK_KODU", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ICERIKKODU"]));
            subReportList.Add(details);
        }
        #endregion
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The session is opened before the DM and disposed after it, and both are disposed
            // even if the query throws.
            using (new Dorlevel.Database.ClientDBSession(GetReportData.LogonDetail, true))
                using (CRMSurveyAnsEvalContentCodeDM dataManager = new CRMSurveyAnsEvalContentCodeDM())
                    return dataManager.GetDataSet(dataParams);
        }

        public SurveyAnsEvalContentCodeReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
        class CRMSurveyAnsEvalContentCodeDM : Dorlevel.RCReporting.Common.NNReportDM
        {
            public DataTable GetDataSet(RCDataParameterCollection dataParameters)
            {
                StringBuilder select = new StringBuilder(@"");
                List<BasicDBParameter> oParams = new List<BasicDBParameter>();

                select.Append("SELECT CRMANKICERIK.ICERIKKODU,CRMANK.SIRANO FROM CRMANK" +
                "\tINNER JOIN CRMANKICERIK ON(CRMANK.ICERIKKODU=CRMANKICERIK.ICERIKKODU) WHERE CRMANKICERIK.KATEGORITIPI=1 ");

                // When ANKET_KODU has no assigned value, no extra condition is added and every row
                // of the base query is returned.
                if (RCCoreLib.Assigned(dataParameters["ANKET_KODU"].Value))
                {
                    // The survey code goes in as the named parameter SURVEYCODE, not as text
                    // inside the SQL, and createWhereSQL's result replaces the builder.
                    select = createWhereSQL(select, "CRMANK.ANKETKODU = " + RCDBCoreLib.GetParam("SURVEYCODE"));
                    oParams.Add(new BasicDBParameter() { Name = "SURVEYCODE", NativeType = typeof(string), Value = dataParameters["ANKET_KODU"].Value });
                }
                return Fill(select.ToString(), oParams.ToArray());


            }
        }
    }
}
