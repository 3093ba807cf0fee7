/*
 * Builds a report listing survey codes and subjects from the CRMANKSABIT table, optionally
 * narrowed to one survey code taken from the report's input data. It registers two text fields and
 * attaches a sub-report that receives the ANKETKODU field value. Rows are fetched by a nested
 * data-access class inside a client database session.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.RCReporting.Common;using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class SurveyAnsEvaluationListReport : RCStandardReport
    {
        public SurveyAnsEvaluationListReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            RCSubReport lRCSubReport = base.RCSubReports.CreateSubReport<SurveyAnsEvalContentCodeReport>();
            // The field is looked up by name, so it must match the name registered in
            // DoFillRCFieldsList.
            lRCSubReport.AddParameter("ANKET_KODU", base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(((RCReportFieldsBasic)base.RCReportFieldList)["ANKETKODU"]));
            subReportList.Add(lRCSubReport);
        }
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // These field names must match the column names selected in GetDataSet.
            RFields.AddRCReportTextField("ANKETKODU",0, 42, 1165);
            RFields.AddRCReportTextField("KONU", 1, 42, 1168);
        }
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The query runs under the report's logon details, and the session and data-access
            // object are both disposed once the table is returned.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            using (CRMSurveyAnsEvaluationListDM lDM = new CRMSurveyAnsEvaluationListDM())
                return lDM.GetDataSet(GetReportData);
        }
        private class CRMSurveyAnsEvaluationListDM : NNReportDM
        {
            public DataTable GetDataSet(Reporting.ReportData rdCrmSurveyAnsEvaluationList)
            {
                // A cast failure is thrown if InputData is any other type.
                IFDOfCrmSurveyAnsEvaluationList lRd = (IFDOfCrmSurveyAnsEvaluationList)rdCrmSurveyAnsEvaluationList.InputData;
                StringBuilder lSb = new StringBuilder("");
                DataTable lReturnList;
                List<BasicDBParameter> lParams = new List<BasicDBParameter>();

                lSb.Append("SELECT ANKETKODU,KONU FROM CRMANKSABIT ");

                // With no survey code assigned, no WHERE clause is added and every row is
                // returned; otherwise the code is passed as a bound parameter.
                if (RCCoreLib.Assigned(lRd.SurveyCode))
                {
                    lSb = createWhereSQL(lSb, "ANKETKODU = " + RCDBCoreLib.GetParam("SURVEYCODE"));
                    lParams.Add(new BasicDBParameter() { Name = "SURVEYCODE", NativeType = typeof(string), Value = lRd.SurveyCode });
                }
                lReturnList = this.Fill(lSb.ToString(), lParams.ToArray());

                return lReturnList;
            }
        }
    }
}
