/*
 * Builds the top level of a survey content report: a list of distinct GRUPKODU values from
 * CRMANKICERIKOTR, narrowed by optional bounds taken from the report input data. Each listed group
 * code then drives a SurveyContentCodeReport subreport for that group. DoGetDataTable opens a
 * client database session and hands the report data to the nested data module, which assembles
 * parameterised SQL and fills a DataTable.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.RCReporting.Common;
using Dorlevel.Database;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class SurveyContentListReport : RCStandardReport
    {
        private class CRMSurveyContentListDM :NNReportDM
        {
            public DataTable GetDataSet(ReportData rdSurveyContentList)
            {
                // The direct cast throws if the input data is of another type, so this report
                // needs IFDOfCRMSurveyContentList input.
                IFDOfCRMSurveyContentList ifd = (IFDOfCRMSurveyContentList)rdSurveyContentList.InputData;
                StringBuilder sql = new StringBuilder("");
                DataTable data;
                List<BasicDBParameter> paramList = new List<BasicDBParameter>();

                sql.Append("SELECT DISTINCT(GRUPKODU) FROM CRMANKICERIKOTR ");
                // Each bound is checked on its own. Any assigned bound adds one condition through
                // createWhereSQL and a parameter whose name matches its placeholder, so with no
                // bounds set the query returns every distinct group code.
                if (RCCoreLib.Assigned(ifd.ContentGroupCodeLowerBound))
                {
                    sql = createWhereSQL(sql, "GRUPKODU >= " + RCDBCoreLib.GetParam("SURVEYGROUPCODELOWER"));
                    paramList.Add(new BasicDBParameter { Name = "SURVEYGROUPCODELOWER", NativeType = typeof(string), Value = ifd.ContentGroupCodeLowerBound });
                }
                if (RCCoreLib.Assigned(ifd.ContentGroupCodeUpperBound))
                {
                    sql = createWhereSQL(sql, "GRUPKODU <= " + RCDBCoreLib.GetParam("SURVEYGROUPCODEUPPER"));
                    paramList.Add(new BasicDBParameter { Name = "SURVEYGROUPCODEUPPER", NativeType = typeof(string), Value = ifd.ContentGroupCodeUpperBound });
                }
                if (RCCoreLib.Assigned(ifd.ContentCodeLowerBound))
                {
                    sql = createWhereSQL(sql, "ICERIKKODU >= " + RCDBCoreLib.GetParam("SURVEYCODELOWER"));
                    paramList.Add(new BasicDBParameter { Name = "SURVEYCODELOWER", NativeType = typeof(string), Value = ifd.ContentCodeLowerBound });
                }
                if (RCCoreLib.Assigned(ifd.ContentCodeUpperBound))
                {
                    sql = createWhereSQL(sql, "ICERIKKODU <= " + RCDBCoreLib.GetParam("SURVEYCODEUPPER"));
                    paramList.Add(new BasicDBParameter { Name = "SURVEYCODEUPPER", NativeType = typeof(string), Value = ifd.ContentCodeUpperBound });
                }
                if (RCCoreLib.Assigned(ifd.ContentStatusLowerBound))
                {
                    // Only the lower-bound status is consulted, passed as a single char, so this
                    // filter matches one DURUM value.
                    sql = createWhereSQL(sql, "DURUM IN (" + RCDBCoreLib.GetParam("STATUS") + ")");
                    paramList.Add(new BasicDBParameter { Name = "STATUS", NativeType = typeof(char), Value = ifd.ContentStatusLowerBoundAsChar });
                }

                data = Fill(sql.ToString(), paramList.ToArray());

                return data;
            }
        }

        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            RCSubReport subReport = RCSubReports.CreateSubReport<SurveyContentCodeReport>();
            // Binds the subreport parameter ICERIK_GRUP_KODU to the GRUPKODU value of the current
            // row, so the field name must match the one registered in DoFillRCFieldsList.
            subReport.AddParameter("ICERIK_GRUP_KODU", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["GRUPKODU"]));
            subReportList.Add(subReport);
        }


        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            RFields.AddRCReportTextField("GRUPKODU", 0, 42, 446);
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The session wraps the whole query and is disposed after the data module, once the
            // DataTable has been returned.
            using (ClientDBSession session = new ClientDBSession(GetReportData.LogonDetail, true))
            using (CRMSurveyContentListDM rds = new CRMSurveyContentListDM())
                return rds.GetDataSet(base.GetReportData);
        }


        public SurveyContentListReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
    }
}
