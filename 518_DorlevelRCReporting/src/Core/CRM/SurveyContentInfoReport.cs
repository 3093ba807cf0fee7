/*
 * A sub-report that shows the survey content rows of CRMANKICERIKOTR whose SECENEKKODU equals the
 * SECENEK_KODU parameter, with subject, dates, category, answer type, weights, and business and
 * branch codes. DoGetDataTable opens a client database session. The nested data manager then
 * builds the query, fills the table and appends a CONTENTSTATUS column computed from DURUM.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.ReportingService;
using Dorlevel.Reporting;
using Dorlevel.Core;
using Dorlevel.RCReporting.Common;
using Dorlevel.RCReporting.Core.CRM;
using NECODAL = Dorlevel.DAL.Core;
using NECODAL_CRM = Dorlevel.DAL.Core.CRM;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class SurveyContentInfoReport : RCStandardReport, ISubReport
    {
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            // GetDataSet looks up this parameter as dataParameters["SECENEK_KODU"], so the names
            // must match.
            reportParamterList.Add(new RCReportParameterDef("SECENEK_KODU", RCReportParameters.DataType.String, true));
        }

        protected override void DoFillRCFieldsList(Dorlevel.ReportingService.RCReportFields RFields)
        {
            RFields.AddRCReportTextField("KONU", 0, 42, 1168);
            RFields.AddRCReportTextField("GRUPACIKLAMA", 1, 42, 1204);
            RFields.AddRCReportDateField("BASTARIH", 2, 42, 152);
            RFields.AddRCReportDateField("BITTARIH", 3, 42, 153);
            RFields.AddRCReportTextField("DURUM", 4, 42, 151);
            RFields.AddRCReportTextField("KATEGORITIPI", 5, 42, 1155);
            RFields.AddRCReportTextField("CEVAPTIPI", 6, 42, 1156);
            RFields.AddRCReportTextField("ICERIK", 7, 42, 1206);
            RFields.AddRCReportFloatPointField("ICERIKAGIRLIK", 8, NDSType.Ratio, 42, 1153);
            RFields.AddRCReportTextField("SECENEK", 9, 42, 1158);
            RFields.AddRCReportFloatPointField("SECENEKYUZDEAGIRLIK", 10, NDSType.Ratio, 42, 1157);
            RFields.AddRCReportIntegerField("ISLETME_KODU", 11, 42, 455);
            RFields.AddRCReportIntegerField("SUBE_KODU", 12, 42, 454);
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CRMSurveyContentInfoDM crmSurveyContentInfoDM = new CRMSurveyContentInfoDM())
                {
                    return crmSurveyContentInfoDM.GetDataSet(dataParams);
                }
            }
        }

        public SurveyContentInfoReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #region Data Manager
        class CRMSurveyContentInfoDM : NNReportDM
        {
            /// <summary>
            /// Adds CONTENTSTATUS as a computed column whose expression is built from the DURUM
            /// column, so the table must already contain DURUM. The same table is returned with the
            /// column added.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtSurveyContentInfo)
            {
                DataColumn dtContentStatus = new DataColumn("CONTENTSTATUS", typeof(string));
                dtContentStatus.Expression = setColumnRTMExpression(dtSurveyContentInfo.Columns["DURUM"]);
                dtSurveyContentInfo.Columns.Add(dtContentStatus);
                return dtSurveyContentInfo;
            }

            /// <summary>
            /// Returns an expression only when given a column named DURUM, compared
            /// case-insensitively, and an empty string otherwise.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                string[] rm;

                if (dc.ColumnName.Equals("DURUM", StringComparison.InvariantCultureIgnoreCase))
                {
                    rm = LanguageContext.GetResources(LogonDetail.currentLogonDetail, prepareSurveyStatusResources());

                    return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM",
                        new char[] { 'A', 'I', 'U' },
                        rm,
                        rm[0]);
                }
                else
                    return string.Empty;
            }

            /// <summary>
            /// Selects the content rows, aliasing KATEGORIALAN as ICERIK to match the field list.
            /// It filters by SECENEKKODU when a selection code is given, then appends the status
            /// column.
            /// </summary>
            public DataTable GetDataSet(RCDataParameterCollection dataParameters)
            {
                StringBuilder queryString = new StringBuilder("");
                DataTable dtSurveyContentInfo = new DataTable();
                List<BasicDBParameter> paramList = new List<BasicDBParameter>();

                queryString.Append("SELECT KONU,GRUPACIKLAMA,BASTARIH,BITTARIH,DURUM,KATEGORITIPI,CEVAPTIPI,KATEGORIALAN ICERIK,");
                queryString.Append("ICERIKAGIRLIK,SECENEK,SECENEKYUZDEAGIRLIK,ISLETME_KODU,SUBE_KODU FROM CRMANKICERIKOTR ");

                // The selection code is sent as the named parameter SELECTIONCODE, not placed in
                // the SQL text; without it every row of the table is returned.
                if (RCCoreLib.Assigned(dataParameters["SECENEK_KODU"].Value))
                {
                    queryString = createWhereSQL(queryString, "SECENEKKODU = " + RCDBCoreLib.GetParam("SELECTIONCODE"));

                    paramList.Add(new BasicDBParameter
                    {
                        Name = "SELECTIONCODE",
                        NativeType = typeof(string),
                        Value = dataParameters["SECENEK_KODU"].Value
                    });
                }

                dtSurveyContentInfo = this.Fill(queryString.ToString(), paramList.ToArray());
                return arrangeDataTableRTMColumns(dtSurveyContentInfo);
            }
        }
        #endregion
    }
}
