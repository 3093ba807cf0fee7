/*
 * Builds a column chart of how answers are spread over survey options for one content code, with a
 * count and a percentage for each option. DoGetDataTable opens a client database session and
 * passes the report data and parameters to the nested data class. Its GetDataSet builds the SQL
 * text from parts, fills a table, and then arrangeDataTable appends one remainder row. The field
 * list registers SECENEKKODU, SAYISI and YUZDE, and the chart looks those fields up by name, so
 * the names must match the columns the query returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.RCReporting.Common;
using Dorlevel.ReportingService;
using Dorlevel.ReportingService.DataItems;
using Dorlevel.Reporting;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class SurveyAnsEvaluationInfoReport : RCChartStdReport, ISubReport
    {
        /// <summary>
        /// ICERIK_KODU is registered here and read back by name in GetDataSet through dataParams,
        /// so the spelling must match in both places.
        /// </summary>
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            RCReportParameterDef icerikKoduParam = new RCReportParameterDef("ICERIK_KODU", RCReportParameters.DataType.String, true);
            reportParamterList.Add(icerikKoduParam);
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            RFields.AddRCReportTextField("SECENEKKODU", 0, 42, 1142);
            RFields.AddRCReportFloatPointField("SAYISI", 1, Data.NDSType.Amount, 42, 58);
            RFields.AddRCReportFloatPointField("YUZDE", 2, Data.NDSType.Amount, 42, 1337);
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CRMSurveyAnsEvaluationInfoDM crmSurveyAnsEvaluationInfoDM = new CRMSurveyAnsEvaluationInfoDM())
                {
                    return crmSurveyAnsEvaluationInfoDM.GetDataSet(GetReportData, dataParams);
                }
            }
        }

        /// <summary>
        /// SECENEKKODU is the category axis, with two series, YUZDE then SAYISI, each taking the
        /// First value per category because the query already returns one aggregated row per
        /// option. The axis titles reuse the resource pairs of the SECENEKKODU and YUZDE field
        /// captions.
        /// </summary>
        protected override RCReportChart DoCreateRCReportChartInstance(RCReportChartFactory chartFactory)
        {
            RCReportColumnChart reportChart = chartFactory.CreateColumnChart(StackableChartSubType.Plain, 42, 349);

            reportChart.AddCategoryFieldItem(RCReportFieldList["SECENEKKODU"], RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SECENEKKODU"]));

            RCReportChartStdDataItem dataItem;
            dataItem = RCReportChartDataItemFactory.CreateStdDataItem(RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["YUZDE"], RCRDLFunctions.First));
            dataItem.LegendSaticLabel = RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["YUZDE"]); ;
            dataItem.DataPointLabel = RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["YUZDE"]);
            reportChart.AddDataFieldItem(dataItem);

            dataItem = RCReportChartDataItemFactory.CreateStdDataItem(RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["SAYISI"], RCRDLFunctions.First));
            dataItem.LegendSaticLabel = RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SAYISI"]);
            dataItem.DataPointLabel = RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SAYISI"]);
            reportChart.AddDataFieldItem(dataItem);

            reportChart.XAxisTitle = LangResFactory.New(42, 1142);
            reportChart.YAxisTitle = LangResFactory.New(42, 1337);

            return reportChart;
        }

        public SurveyAnsEvaluationInfoReport(Reporting.ReportData reportData, int reportId) : base(reportData, reportId) { ; }

        class CRMSurveyAnsEvaluationInfoDM : NNReportDM
        {
            /// <summary>
            /// Appends one row labelled "Bos" that holds what the grouped rows leave uncovered:
            /// TOPLAM minus the summed SAYISI, and 100 minus the summed YUZDE. Example: with TOPLAM
            /// 10 and two groups with SAYISI 3 and 4 and YUZDE 30 and 40, the new row gets SAYISI 3
            /// and YUZDE 30. If no row has a SAYISI value, toplamTotal stays 0, so the row gets
            /// SAYISI 0 and YUZDE 100.
            /// </summary>
            DataTable arrangeDataTable(DataTable dtAnsEvaluationInfo)
            {
                int sayisiTotal = 0;
                int yuzdeTotal = 0;
                int toplamTotal = 0;

                DataRow dr = dtAnsEvaluationInfo.NewRow();
                foreach (var row in dtAnsEvaluationInfo.Rows)
                {
                    // Options that come from the outer join with no answers have a null SAYISI and
                    // are skipped, so they add nothing to the totals.
                    if (!object.Equals(((DataRow)row)["SAYISI"], DBNull.Value))
                    {
                        sayisiTotal = sayisiTotal + Convert.ToInt32(((DataRow)row)["SAYISI"]);
                        yuzdeTotal = yuzdeTotal + Convert.ToInt32(((DataRow)row)["YUZDE"]);
                        // TOPLAM is assigned rather than added, because every row carries the same
                        // subquery total and the last one read is enough.
                        toplamTotal = Convert.ToInt32(((DataRow)row)["TOPLAM"]);
                    }
                }

                dr["SECENEKKODU"] = "Bos";
                dr["SAYISI"] = toplamTotal - sayisiTotal;
                dr["YUZDE"] = 100 - yuzdeTotal;

                dtAnsEvaluationInfo.Rows.Add(dr);
                // AcceptChanges puts the appended row in the same Unchanged state as the filled
                // rows.
                dtAnsEvaluationInfo.AcceptChanges();

                return dtAnsEvaluationInfo;
            }
            
            /// <summary>
            /// Builds the query from three parts. sbCount is a scalar count of CRMANKCEVAPMAS rows
            /// used as the shared denominator. sbAdd is a per-option grouped subquery returning
            /// count, percentage and total. sbSelect is the outer query that full-outer-joins
            /// CRMANKSECENEK to that subquery.
            /// </summary>
            public DataTable GetDataSet(Reporting.ReportData rdSurveyAnsEvaluationInfo, RCDataParameterCollection dataParameters)
            {
                IFDOfCrmSurveyAnsEvaluationList inputData = (IFDOfCrmSurveyAnsEvaluationList)rdSurveyAnsEvaluationInfo.InputData;
                StringBuilder sbSelect = new StringBuilder("");

                StringBuilder sbCount = new StringBuilder("");
                StringBuilder sbAdd = new StringBuilder("");

                DataTable dtDataSet = new DataTable();

                List<BasicDBParameter> paramList = new List<BasicDBParameter>();

                sbSelect.Append("SELECT CRMANKSECENEK.SECENEKKODU,TEMP.SECENEKKODU TEMPKOD,TEMP.SAYISI,TEMP.YUZDE,TEMP.TOPLAM FROM CRMANKSECENEK FULL OUTER JOIN ");

                // Answers with a null option code are grouped under 'Serbest'. YUZDE is 100 times
                // the group count divided by the count query appended next, so every percentage
                // uses the same denominator.
                sbAdd.Append("(SELECT CASE WHEN SECENEKKODU IS NULL THEN 'Serbest' ELSE SECENEKKODU END SECENEKKODU,Count(*) SAYISI,(100 * Count(*)) / ");

                sbCount.Append("SELECT COUNT(ANKETKODU) FROM CRMANKCEVAPMAS ");
                // With a survey code, the same filter narrows both the denominator and the grouped
                // answers, so percentages are relative to that survey only. Two parameter names,
                // CODESURVEY and SURVEYCODE, carry the same value, one for each placeholder.
                if (RCCoreLib.Assigned(inputData.SurveyCode))
                {
                    sbCount = createWhereSQL(sbCount, "CRMANKCEVAPMAS.ANKETKODU=" + RCDBCoreLib.GetParam("CODESURVEY"));
                    paramList.Add(new BasicDBParameter
                    {
                        Name = "CODESURVEY",
                        NativeType = typeof(string),
                        Value = inputData.SurveyCode
                    });

                    // sbCount is embedded twice, once as the YUZDE divisor and once as the TOPLAM
                    // column, so its CODESURVEY placeholder appears in both copies.
                    sbAdd.Append("(" + sbCount.ToString() + ")");
                    sbAdd.Append(" YUZDE,(" + sbCount.ToString() + ") TOPLAM " + " FROM CRMANKCEVAPTRA INNER JOIN CRMANKCEVAPMAS ON (CRMANKCEVAPTRA.ANKCEVMASINCKEYNO = CRMANKCEVAPMAS.INCKEYNO)");
                    sbAdd = createWhereSQL(sbAdd, "CRMANKCEVAPMAS.ANKETKODU = " + RCDBCoreLib.GetParam("SURVEYCODE"));
                    paramList.Add(new BasicDBParameter
                    {
                        Name = "SURVEYCODE",
                        NativeType = typeof(string),
                        Value = inputData.SurveyCode
                    });
                }
                else
                {
                    sbAdd.Append("(" + sbCount.ToString() + ")");
                    sbAdd.Append(" YUZDE,(" + sbCount.ToString() + ") TOPLAM " + " FROM CRMANKCEVAPTRA INNER JOIN CRMANKCEVAPMAS ON (CRMANKCEVAPTRA.ANKCEVMASINCKEYNO = CRMANKCEVAPMAS.INCKEYNO)");
                }

                // The content code filters answers inside the subquery (CRMANKCEVAPTRA.ICERIKKODU)
                // and options in the outer query (CRMANKSECENEK.ICERIKKODU), under two separate
                // parameter names.
                if (RCCoreLib.Assigned(dataParameters["ICERIK_KODU"].Value))
                {
                    sbAdd = createWhereSQL(sbAdd, "CRMANKCEVAPTRA.ICERIKKODU= " + RCDBCoreLib.GetParam("CODECONTENT"));
                    paramList.Add(new BasicDBParameter
                    {
                        Name = "CODECONTENT",
                        NativeType = typeof(string),
                        Value = dataParameters["ICERIK_KODU"].Value
                    });

                    sbAdd.Append(" GROUP BY SECENEKKODU) AS TEMP ON (CRMANKSECENEK.SECENEKKODU = TEMP.SECENEKKODU) ");
                    // The outer filter is added before the subquery is spliced in, so after
                    // insertion the filter still sits at the end of sbSelect.
                    sbSelect = createWhereSQL(sbSelect, "CRMANKSECENEK.ICERIKKODU=" + RCDBCoreLib.GetParam("CONTENTCODE"));

                    // At this point the only "JOIN" in sbSelect is the one in "FULL OUTER JOIN ".
                    // Adding 5 skips the keyword and its trailing space, so the subquery text
                    // lands directly after it.
                    var joinIndex = sbSelect.ToString().IndexOf("JOIN");
                    sbSelect.Insert(joinIndex + 5, sbAdd.ToString());

                    paramList.Add(new BasicDBParameter
                    {
                        Name = "CONTENTCODE",
                        NativeType = typeof(string),
                        Value = dataParameters["ICERIK_KODU"].Value
                    });

                    // Keeps joined rows whose option side is null, such as answer groups like
                    // 'Serbest' with no matching CRMANKSECENEK row, which the ICERIKKODU filter
                    // alone would drop.
                    sbSelect.Append(" OR CRMANKSECENEK.SECENEKKODU IS NULL ");
                }

                dtDataSet = Fill(sbSelect.ToString(), paramList.ToArray());

                // Every returned table gets the extra remainder row, whatever the filters matched.
                return arrangeDataTable(dtDataSet);
            }
        }
    }
}
