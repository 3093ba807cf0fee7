/*
 * Defines a pie-chart report of survey answer rows read from CRMANKCEVAPTRAOTR. The report
 * declares one integer parameter and eleven fields, then fetches its data through a private data
 * module opened inside a client database session that uses the report's logon details. The data
 * module builds a SELECT whose filters come from two sources: INCKEYNO from the report parameters,
 * and group code bounds from the report's input data. The chart groups rows by SECENEKKODU and
 * sizes each slice by the summed ICERIKSIRA.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.ReportingService.DataItems;
using Dorlevel.RCReporting.Common;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class TypeBasedSurveyAnsInfoReport : RCChartStdReport, ISubReport
    {

        /// <summary>
        /// GetDataSet reads the value back as dataParams["INCKEYNO"], so renaming it here means
        /// renaming it there too.
        /// </summary>
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            RCReportParameterDef rpINCKEYNO = new RCReportParameterDef("INCKEYNO", RCReportParameters.DataType.Integer, true);
            reportParamterList.Add(rpINCKEYNO);
        }

        /// <summary>
        /// Positions 0–10 follow the same order as the columns in GetDataSet's SELECT list. The
        /// chart code looks fields up by name in RCReportFieldList, so each name must match a query
        /// column.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            RFields.AddRCReportTextField("ICERIKSIRA", 0, false, 42, 27);
            RFields.AddRCReportTextField("ICERIKKODU", 1, false, 42, 1150);
            RFields.AddRCReportTextField("KONU", 2, false, 42, 1168);
            RFields.AddRCReportTextField("GRUPKODU", 3, false, 42, 446);
            RFields.AddRCReportTextField("KATEGORIALAN", 4, false, 42, 1206);
            RFields.AddRCReportTextField("SECENEKKODU", 5, false, 42, 1142);
            RFields.AddRCReportTextField("SECENEK", 6, false, 42, 1158);
            RFields.AddRCReportTextField("SERBESTCEVAP", 7, false, 42, 1207);
            RFields.AddRCReportFloatPointField("ICERIKAGIRLIK", 8, false, NDSType.Amount, 42, 1153);
            RFields.AddRCReportFloatPointField("SECENEKYUZDEAGIRLIK", 9, false, NDSType.Amount, 42, 1157);
            RFields.AddRCReportFloatPointField("CEVAPAGIRLIK", 10, false, NDSType.Amount, 42, 340);

        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The session wraps the data module's whole lifetime, so the query runs under this
            // report's logon. Disposal runs in reverse order: the module first, then the session.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CRMTypeBasedSurveyAnsInfoDM dmTypeBasedSurveyAnsInfo = new CRMTypeBasedSurveyAnsInfoDM())
                {
                    return dmTypeBasedSurveyAnsInfo.GetDataSet(GetReportData, dataParams);
                }
            }
        }

        protected override RCReportChart DoCreateRCReportChartInstance(RCReportChartFactory chartFactory)
        {
            var pieChart = chartFactory.CreatePieChart(ExplodableChartSubType.Plain, 42, 349);

            // Rows whose SECENEKKODU is null get the category " " (a single space), so their
            // values stay in the chart under one blank-labelled slice.
            pieChart.AddCategoryFieldItem(RCReportFieldList["SECENEKKODU"],
                RCRDLExpressionFactory.CreateCustomRDLExpression("=IIf(IsNothing(Fields!SECENEKKODU.Value),\" \",Fields!SECENEKKODU.Value)"));

            // Each slice value is Sum(ICERIKSIRA) over the rows sharing one category value.
            RCReportChartStdDataItem dataItem = RCReportChartDataItemFactory.CreateStdDataItem(RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ICERIKSIRA"], RCRDLFunctions.Sum));
            dataItem.LegendSaticLabel = RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SECENEKKODU"]);
            // The point label reuses the value expression, so each slice shows its own sum.
            dataItem.DataPointLabel = dataItem.Value_Expr;

            pieChart.AddDataFieldItem(dataItem);

            return pieChart;
        }

        public TypeBasedSurveyAnsInfoReport(ReportData reportData, int reportId) : base(reportData, reportId) { }

        /// <summary>
        /// Evraklardan sorulara cevap bilgi listesi...
        /// </summary>
        private class CRMTypeBasedSurveyAnsInfoDM : Dorlevel.RCReporting.Common.NNReportDM
        {
            enum AnswerType { TekSeçmeli = 1, ÇoktanSeçmeli = 2, Serbest = 3 }

            private DataTable arrangeDataTable(DataTable dtTypeBasedSurveyAns)
            {
                return dtTypeBasedSurveyAns;
            }

            /// <summary>
            /// Turns the codes 1, 2 and 3 into the matching AnswerType member names using the "G"
            /// format. Any other byte gives an empty string.
            /// </summary>
            string getString(byte type)
            {

                switch (type)
                {
                    case 1: return AnswerType.TekSeçmeli.ToString("G");
                    case 2: return AnswerType.ÇoktanSeçmeli.ToString("G");
                    case 3: return AnswerType.Serbest.ToString("G");
                    default: return "";
                }
            }

            public DataTable GetDataSet(Dorlevel.Reporting.ReportData rdUserBasedSurveyAnsInfo, RCDataParameterCollection dataParameters)
            {
                var inputData = (IFDOfCRMXBasedSurveyAnsList)rdUserBasedSurveyAnsInfo.InputData;
                StringBuilder sql = new StringBuilder("");
                DataTable dtTypeBasedSurveyAns = new DataTable();
                List<BasicDBParameter> parameters = new List<BasicDBParameter>();

                sql.Append("SELECT ICERIKSIRA,ICERIKKODU,KONU,GRUPKODU,KATEGORIALAN,SECENEKKODU,SECENEK,SERBESTCEVAP,ICERIKAGIRLIK,SECENEKYUZDEAGIRLIK,CEVAPAGIRLIK FROM CRMANKCEVAPTRAOTR ");
                // Conditions are passed without a leading keyword, and joining them is left to
                // createWhereSQL. Each placeholder name from GetParam matches the Name of the
                // parameter added right after it.
                if (RCCoreLib.Assigned(dataParameters["INCKEYNO"].Value))
                {
                    sql = createWhereSQL(sql, @"ANKCEVMASINCKEYNO = " + RCDBCoreLib.GetParam("INCKEYNO"));
                    parameters.Add(new BasicDBParameter { Name = "INCKEYNO", NativeType = typeof(int), Value = dataParameters["INCKEYNO"].Value });
                }

                // Both bounds are inclusive and independent. With lower "A" and upper "C", only
                // GRUPKODU values between them (by string comparison) are kept. Either bound can
                // be left out on its own.
                if (RCCoreLib.Assigned(inputData.ContentGroupCodeLowerBound))
                {
                    sql = createWhereSQL(sql, @"GRUPKODU >= " + RCDBCoreLib.GetParam("CONTENTGROUPCODELOWER"));
                    parameters.Add(new BasicDBParameter { Name = "CONTENTGROUPCODELOWER", NativeType = typeof(string), Value = inputData.ContentGroupCodeLowerBound });
                }
                if (RCCoreLib.Assigned(inputData.ContentGroupCodeUpperBound))
                {
                    sql = createWhereSQL(sql, @"GRUPKODU <= " + RCDBCoreLib.GetParam("CONTENTGROUPCODEUPPER"));
                    parameters.Add(new BasicDBParameter { Name = "CONTENTGROUPCODEUPPER", NativeType = typeof(string), Value = inputData.ContentGroupCodeUpperBound });
                }

                // The parameter list is converted to an array only at this point, after every
                // optional filter has had its chance to add to it.
                dtTypeBasedSurveyAns = Fill(sql.ToString(), parameters.ToArray());

                return arrangeDataTable(dtTypeBasedSurveyAns);
            }

        }

    }
}
