/*
 * A sub-report that lists the distinct content codes in CRMANKICERIKOTR for the content group
 * passed as ICERIK_GRUP_KODU, and nests SurveySelectionCodeReport under each code. DoGetDataTable
 * opens a client database session and lets the nested data manager run the query with the report's
 * data parameters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.ReportingService;
using Dorlevel.Reporting;
using Dorlevel.Core;
using Dorlevel.RCReporting.Common;
using NECODAL = Dorlevel.DAL.Core;
using NECODAL_CRM = Dorlevel.DAL.Core.CRM;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class SurveyContentCodeReport : RCStandardReport, ISubReport
    {
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            // GetDataSet reads this string parameter by the same name, so the two must match.
            reportParamterList.Add(new RCReportParameterDef("ICERIK_GRUP_KODU", RCReportParameters.DataType.String, true));
        }

        protected override void DoFillRCFieldsList(Dorlevel.ReportingService.RCReportFields RFields)
        {
            RFields.AddRCReportTextField("ICERIKKODU", 0, 42, 1150);
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CRMSurveyContentCodeDM crmSurveyContentCodeDM = new CRMSurveyContentCodeDM())
                {
                    return crmSurveyContentCodeDM.GetDataSet(dataParams);
                }
            }
        }

        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            // Each content code row passes its ICERIKKODU value to the nested report as
            // ICERIK_KODU.
            RCSubReport subSurveyGroupReport = base.RCSubReports.CreateSubReport<SurveySelectionCodeReport>();

            subSurveyGroupReport.AddParameter("ICERIK_KODU", base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(base.RCReportFieldList["ICERIKKODU"]));
            subReportList.Add(subSurveyGroupReport);
        }

        public SurveyContentCodeReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #region Data Manager
        /// <summary>
        /// Builds and runs the distinct content-code query.
        /// </summary>
        class CRMSurveyContentCodeDM : NNReportDM
        {
            public DataTable GetDataSet(RCDataParameterCollection dataParameters)
            {
                StringBuilder queryString = new StringBuilder("");
                DataTable dtSurveyContentCode = new DataTable();
                List<BasicDBParameter> paramList = new List<BasicDBParameter>();

                queryString.Append("SELECT DISTINCT(ICERIKKODU) FROM CRMANKICERIKOTR ");

                // Without a group code the GRUPKODU condition is skipped and the distinct codes of
                // every group are returned; otherwise the value is compared through the named
                // parameter CONTENTGROUPCODE.
                if (RCCoreLib.Assigned(dataParameters["ICERIK_GRUP_KODU"].Value))
                {
                    queryString = createWhereSQL(queryString, "GRUPKODU = " + RCDBCoreLib.GetParam("CONTENTGROUPCODE"));

                    paramList.Add(new BasicDBParameter
                    {
                        Name = "CONTENTGROUPCODE",
                        NativeType = typeof(string),
                        Value = dataParameters["ICERIK_GRUP_KODU"].Value
                    });
                }

                dtSurveyContentCode = this.Fill(queryString.ToString(), paramList.ToArray());
                return dtSurveyContentCode;
            }
        }
        #endregion
    }
}
