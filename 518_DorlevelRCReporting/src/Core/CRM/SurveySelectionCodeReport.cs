/*
 * Serves as a subreport that lists distinct SECENEKKODU values from CRMANKICERIKOTR for one
 * content code, which arrives as the ICERIK_KODU report parameter declared here. Each listed code
 * in turn feeds a SurveyContentInfoReport subreport through SECENEK_KODU, so every parent row
 * becomes the filter of its child report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.RCReporting.Common;

namespace Dorlevel.RCReporting.Core.CRM
{

    public class SurveySelectionCodeReport : RCStandardReport, ISubReport
    {
        private class CRMSurveySelectionCodeDM : NNReportDM
        {
            public DataTable GetDataSet(RCDataParameterCollection dataParameters)
            {
                StringBuilder sql = new StringBuilder("");
                DataTable data = new DataTable();
                List<BasicDBParameter> paramList = new List<BasicDBParameter>();

                sql.Append("SELECT DISTINCT(SECENEKKODU) FROM CRMANKICERIKOTR ");
                // The filter comes from the parameter collection rather than the input data. When
                // ICERIK_KODU is not assigned, no condition is added and every distinct option
                // code in the table is returned.
                if (RCCoreLib.Assigned(dataParameters["ICERIK_KODU"].Value))
                {
                    sql = createWhereSQL(sql, "ICERIKKODU = " + RCDBCoreLib.GetParam("CONTENTCODE"));
                    paramList.Add(new BasicDBParameter{ Name = "CONTENTCODE", NativeType = typeof(string), Value = dataParameters["ICERIK_KODU"].Value });
                }

                data = Fill(sql.ToString(), paramList.ToArray());
                
                return data;
            }
        }

        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            // The name ICERIK_KODU must match the key read in the data module's GetDataSet.
            RCReportParameterDef rFtoFilter = new RCReportParameterDef("ICERIK_KODU", RCReportParameters.DataType.String, true);
            reportParamterList.Add(rFtoFilter);
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            RFields.AddRCReportTextField("SECENEKKODU", 0, 42, 1142);
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession session = new ClientDBSession(GetReportData.LogonDetail, true))
            using (CRMSurveySelectionCodeDM rrsSurveySelectionCode = new CRMSurveySelectionCodeDM())
                return rrsSurveySelectionCode.GetDataSet(dataParams);
        }

        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            RCSubReport subReport = RCSubReports.CreateSubReport<SurveyContentInfoReport>();
            // Passes each row's SECENEKKODU to the child report as SECENEK_KODU.
            subReport.AddParameter("SECENEK_KODU", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SECENEKKODU"]));
            subReportList.Add(subReport);
        }

        public SurveySelectionCodeReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
    }
}
