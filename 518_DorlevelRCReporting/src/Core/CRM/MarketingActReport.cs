/*
 * Builds a marketing activity report from CRMPAZAKT. Rows are grouped by the ISIM value, taken
 * from KULLANP's ISIM_SOYAD. The report adds a column chart, per-group and report totals of
 * expected, planned and actual budget, and a notes sub-report tied to each activity code. The
 * DoFill overrides define the fields, the grouping, the footers and the chart. DoGetDataTable
 * loads the rows through the nested data manager. The PrintFX flag of the input data adds currency
 * columns to the field list and the footers, and also to the SQL, because the query checks whether
 * the DOVIZISIM field exists. The DURUM status code becomes localized text through a computed
 * column added after the query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.ReportingService;
using Dorlevel.ReportingService.DataItems;
using Dorlevel.Core;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.RCReporting.Common;
using NECODAL = Dorlevel.DAL.Core;
using NECODAL_CRM = Dorlevel.DAL.Core.CRM;
using NECOPOPS = Dorlevel.POPS.Core.CRM;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class MarketingActReport : RCChartStdReport
    {
        /// <summary>
        /// Attaches the notes sub-report and passes it the current row's PAZAKTKOD field value as
        /// its PAZAKTKOD parameter.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            RCSubReport subMarketingActNotesReport = base.RCSubReports.CreateSubReport<MarketingActNotesReport>();

            subMarketingActNotesReport.AddParameter("PAZAKTKOD", base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(base.RCReportFieldList["PAZAKTKOD"]));
            subReportList.Add(subMarketingActNotesReport);
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            NECOPOPS.CRMPazAktPOPS crmactivityPOPS = new NECOPOPS.CRMPazAktPOPS();

            RFields.AddRCReportTextField("ISIM", 0, true, 42, 1330);
            RFields.AddRCReportTextField("PAZAKTKOD", 1, 42, 150);
            RFields.AddRCReportTextField("PAZAKTISIM", 2, 42, 695);
            RFields.AddRCReportTextField("TIPACIK", 3, 42, 218);
            // EXP_STATUS is not selected from the database; it is the computed column that
            // arrangeRTMColums appends to the filled table.
            RFields.AddRCReportTextField("EXP_STATUS", 4, 42, 151);
            RFields.AddRCReportDateField("BITTARIH", 5, 42, 153);
            // The expected budget field takes its settings from the ExpectedBudget entry of the
            // activity POPS object rather than from explicit resource numbers.
            RFields.AddRCReportFieldWithPop("BEKLENENBUTCE", 6, crmactivityPOPS["ExpectedBudget"]);
            RFields.AddRCReportFloatPointField("PLANBUTCE", 7, NDSType.CurAmount, 42, 155);
            RFields.AddRCReportFloatPointField("GERCEKBUTCE", 8, NDSType.CurAmount, 42, 156);
            // Positions 9 to 12 are added only with PrintFX set. GetDataSet tests for DOVIZISIM in
            // this list to decide whether to select the currency columns, so the list and the
            // query stay in step.
            if ((GetReportData.InputData as NECODAL_CRM::IFDOfCrmMarketingAct).PrintFX)
            {
                RFields.AddRCReportTextField("DOVIZISIM", 9, 42, 187);
                RFields.AddRCReportFloatPointField("DOVBEKLENENBUTCE", 10, NDSType.Quantity, 42, 1319);
                RFields.AddRCReportFloatPointField("DOVPLANBUTCE", 11, NDSType.Quantity, 42, 1320);
                RFields.AddRCReportFloatPointField("DOVGERCEKBUTCE", 12, NDSType.Quantity, 42, 159);
            }
        }

        /// <summary>
        /// Opens a client database session for the call, then lets the data manager build and run
        /// the query using the field list filled above. Any exception is reported through
        /// RCCoreLib.RaiseErr with its message only, and null is returned in place of a table.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            try
            {
                using (ClientDBSession.CheckClientDBSession(GetReportData.LogonDetail, true))
                {
                    using (CRMMarketingActDM crmMarketingActDM = new CRMMarketingActDM())
                    {
                        return crmMarketingActDM.GetDataSet(this.GetReportData, base.RCReportFieldList);
                    }
                }
            }
            catch (Exception e)
            {
                RCCoreLib.RaiseErr(null, e.Message);
                return null;
            }
        }

        /// <summary>
        /// Builds a plain column chart with one category per ISIM value and three series: the sums
        /// of expected, planned and actual budget. Each series labels its points with its own
        /// summed value and takes its legend text from the field's column caption.
        /// </summary>
        protected override RCReportChart DoCreateRCReportChartInstance(RCReportChartFactory chartFactory)
        {
            RCReportColumnChart rcReportColumnChart = chartFactory.CreateColumnChart(StackableChartSubType.Plain);

            rcReportColumnChart.AddCategoryFieldItem(base.RCReportFieldList["ISIM"]);

            RCReportChartStdDataItem dataItem = RCReportChartDataItemFactory.CreateStdDataItem(
                base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["BEKLENENBUTCE"],
                RCRDLFunctions.Sum));
            dataItem.DataPointLabel = dataItem.Value_Expr;
            dataItem.LegendSaticLabel = base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["BEKLENENBUTCE"]);
            rcReportColumnChart.AddDataFieldItem(dataItem);

            dataItem = RCReportChartDataItemFactory.CreateStdDataItem(
                base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["PLANBUTCE"], 
                RCRDLFunctions.Sum));
            dataItem.DataPointLabel = dataItem.Value_Expr;
            dataItem.LegendSaticLabel = base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["PLANBUTCE"]);
            rcReportColumnChart.AddDataFieldItem(dataItem);

            dataItem = RCReportChartDataItemFactory.CreateStdDataItem(
                base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["GERCEKBUTCE"], 
                RCRDLFunctions.Sum));
            dataItem.DataPointLabel = dataItem.Value_Expr;
            dataItem.LegendSaticLabel = base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["GERCEKBUTCE"]);
            rcReportColumnChart.AddDataFieldItem(dataItem);

            rcReportColumnChart.XAxisTitle = LangResFactory.New(42, 1);
            rcReportColumnChart.YAxisTitle = LangResFactory.New(42, 211);

            return rcReportColumnChart;
        }

        /// <summary>
        /// Report footer: a caption in slot 0, the three local budget sums in slots 5 to 7, and
        /// with PrintFX the three currency budget sums in slots 9 to 11.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            footerFields.AddFooterField(0, 0, base.RCRDLExpressionFactory.CreateCustomRDLExpression(42, 134));

            footerFields.AddFooterField(0, 5, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["BEKLENENBUTCE"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 6, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["PLANBUTCE"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 7, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["GERCEKBUTCE"], RCRDLFunctions.Sum));

            // This must test the same PrintFX flag as DoFillRCFieldsList, since the DOV fields are
            // only added to the field list when it is set.
            if ((GetReportData.InputData as NECODAL_CRM::IFDOfCrmMarketingAct).PrintFX)
            {
                footerFields.AddFooterField(0, 9, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["DOVBEKLENENBUTCE"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, 10, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["DOVPLANBUTCE"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, 11, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["DOVGERCEKBUTCE"], RCRDLFunctions.Sum));
            }
        }

        /// <summary>
        /// Keeps the base grouping, then adds one table group keyed on ISIM. Its header shows the
        /// ISIM caption and value, and its footer repeats the report-footer sums, giving each group
        /// its own budget subtotals.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            RCTableGroup rcTableGroup = GInfo.AddNewTableGroup(0, 1, 2);
            rcTableGroup.Grouping.GroupingFieldsList.Add(base.RCReportFieldList["ISIM"]);
            rcTableGroup.GroupFooterDataList = FillGroupFooterDataList();
            rcTableGroup.GroupHeaderDataList = FillGroupHeaderDataList();
        }

        /// <summary>
        /// Same layout as the report footer, but built as a separate new list for the group footer,
        /// so a change to one does not carry over to the other.
        /// </summary>
        private FooterFieldDatas FillGroupFooterDataList()
        {
            FooterFieldDatas footerFields = new FooterFieldDatas();

            footerFields.AddFooterField(0, 0, base.RCRDLExpressionFactory.CreateCustomRDLExpression(42, 134));

            footerFields.AddFooterField(0, 5, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["BEKLENENBUTCE"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 6, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["PLANBUTCE"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 7, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["GERCEKBUTCE"], RCRDLFunctions.Sum));

            if ((GetReportData.InputData as NECODAL_CRM::IFDOfCrmMarketingAct).PrintFX)
            {
                footerFields.AddFooterField(0, 9, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["DOVBEKLENENBUTCE"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, 10, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["DOVPLANBUTCE"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, 11, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["DOVGERCEKBUTCE"], RCRDLFunctions.Sum));
            }
            return footerFields;
        }

        /// <summary>
        /// Group header: the ISIM column caption in slot 0 and the group's ISIM value in slot 1.
        /// </summary>
        private FooterFieldDatas FillGroupHeaderDataList()
        {
            FooterFieldDatas footerFields = new FooterFieldDatas();

            footerFields.AddFooterField(0, 0, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["ISIM"]));
            footerFields.AddFooterField(0, 1, base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(base.RCReportFieldList["ISIM"]));

            return footerFields;
        }

        /// <summary>
        /// Declares a single table footer row; every footer entry in this class uses row index 0.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            footerRowDim.TableFooterRowCount = 1;
        }

        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            NECODAL_CRM.IFDOfCrmMarketingAct fdInputData = GetReportData.InputData as NECODAL_CRM.IFDOfCrmMarketingAct;

            CaptionResource inputDataStatus;

            switch (fdInputData.ActivityStatus)
            {
                case NECODAL_CRM.ActivityStatusType.Plan:
                    inputDataStatus = LangResFactory.New(42, 219);
                    break;
                case NECODAL_CRM.ActivityStatusType.WithoutPlan:
                    inputDataStatus = LangResFactory.New(42, 220);
                    break;
                case NECODAL_CRM.ActivityStatusType.Canceled:
                    inputDataStatus = LangResFactory.New(42, 221);
                    break;
                case NECODAL_CRM.ActivityStatusType.Valid:
                    inputDataStatus = LangResFactory.New(42, 222);
                    break;
                case NECODAL_CRM.ActivityStatusType.OK:
                    inputDataStatus = LangResFactory.New(42, 223);
                    break;
                // Any other status value leaves the description unset.
                default:
                    return;
            }

            reportDescription.SetReportDescription(new CaptionResource[] {
                ((CaptionResource)"'"),
                inputDataStatus,
                ((CaptionResource)"' "),
                LangResFactory.New(42, 1714) });
        }

        #region Constructors
        public MarketingActReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
        #endregion

        #region DataManager
        /// <summary>
        /// Runs the marketing activity query and appends the localized status column. GetDataSet is
        /// its only public entry point and also loads the status texts that the column expression
        /// needs.
        /// </summary>
        class CRMMarketingActDM : StandardReportDM
        {
            /// <summary>
            /// Texts of resources (42, 219) to (42, 223) in that order; filled by
            /// setActivityStatusLangRes and read by index 0 to 4 in setColumnRTMExpression.
            /// </summary>
            private string[] fActivityStatusLangRes;

            /// <summary>
            /// Appends EXP_STATUS as a computed column, so the DataTable evaluates it from DURUM
            /// for every row instead of storing a value. A table that RCCoreLib.Assigned rejects is
            /// returned unchanged.
            /// </summary>
            private DataTable arrangeRTMColums(DataTable dt)
            {
                if (RCCoreLib.Assigned(dt))
                {
                    DataColumn dtExpStatus = new DataColumn("EXP_STATUS", typeof(string));
                    dtExpStatus.Expression = setColumnRTMExpression(dtExpStatus);
                    dt.Columns.Add(dtExpStatus);
                }
                return dt;
            }

            /// <summary>
            /// Returns the expression only for a column named EXP_STATUS, compared
            /// case-insensitively; any other column gets an empty expression.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("EXP_STATUS", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM",
                        new char[] { 'P', 'S', 'G', 'I', 'T' },
                        new string[] { fActivityStatusLangRes[0], fActivityStatusLangRes[1], fActivityStatusLangRes[2], fActivityStatusLangRes[3], fActivityStatusLangRes[4] },
                        string.Empty);
                }
                else
                {
                    return string.Empty;
                }
            }

            private void setActivityStatusLangRes()
            {
                List<LanguageResource> langResList = new List<LanguageResource>();

                langResList.Add(new LanguageResource(42, 219));
                langResList.Add(new LanguageResource(42, 220));
                langResList.Add(new LanguageResource(42, 221));
                langResList.Add(new LanguageResource(42, 222));
                langResList.Add(new LanguageResource(42, 223));
                // All five texts are fetched in one call; setColumnRTMExpression indexes entries 0
                // to 4, so at least five must come back in this order.
                this.fActivityStatusLangRes = LanguageContext.GetResources(langResList);
            }

            /// <summary>
            /// Builds the SELECT with joins to the activity type and KULLANP, adds one
            /// parameterized condition per filled filter, orders by activity code, fills the table
            /// and appends EXP_STATUS.
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData rdMarketing, RCReportFields rcReportFieldList)
            {
                // Must run before arrangeRTMColums, whose expression reads fActivityStatusLangRes.
                setActivityStatusLangRes();

                NECODAL_CRM.IFDOfCrmMarketingAct fdInputData = (NECODAL_CRM.IFDOfCrmMarketingAct)rdMarketing.InputData;

                StringBuilder queryString = new StringBuilder("SELECT PAZAKTKOD,PAZAKTISIM,CRMPAZAKT.DURUM DURUM,BITTARIH,BEKLENENBUTCE,PLANBUTCE, GERCEKBUTCE ");

                List<BasicDBParameter> paramList = new List<BasicDBParameter>();

                // ISIM_SOYAD is aliased ISIM, the column the report groups and charts by.
                queryString.Append(",CRMPAZAKTTIP.ACIKLAMA TIPACIK, KULLANP.SUBE_KODU SUBE_KODU, KULLANP.KULLANICI_NO KULLANICI_NO, KULLANP.ISIM_SOYAD ISIM ");

                // The currency columns and the KUR join are added only when the DOVIZISIM field
                // exists in the field list, which DoFillRCFieldsList decides from PrintFX.
                if (RCCoreLib.Assigned(rcReportFieldList["DOVIZISIM"]))
                {
                    // A DOVIZTIPI of 0 gets a fixed currency name from the CASE; any other value
                    // takes the ISIM column.
                    queryString.Append(", (CASE WHEN DOVIZTIPI = 0 THEN 'YTL' ELSE ISIM END) DOVIZISIM,DOVBEKLENENBUTCE,DOVPLANBUTCE,DOVGERCEKBUTCE");
                }

                // LEFT OUTER JOINs keep activities that have no matching type or user row; those
                // rows get null TIPACIK or ISIM.
                queryString.Append(" FROM CRMPAZAKT LEFT OUTER JOIN CRMPAZAKTTIP ON");
                queryString.Append(" (CRMPAZAKT.PAZAKTTIPKOD = CRMPAZAKTTIP.PAZAKTTIPKOD) ");
                queryString.Append(" LEFT OUTER JOIN KULLANP on ");
                queryString.Append("( CRMPAZAKT.KULLANICI_NO = KULLANP.KULLANICI_NO and ");
                queryString.Append(" CRMPAZAKT.SUBE_KODU = KULLANP.SUBE_KODU ) ");

                // The KUR table name comes from RCDBCoreLib.GetXDBTableName and is matched on
                // DOVIZTIPI = SIRA.
                if (RCCoreLib.Assigned(rcReportFieldList["DOVIZISIM"]))
                        queryString.Append("LEFT OUTER JOIN " + RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR") + " ON DOVIZTIPI = SIRA ");


                // Each filter below is added only when RCCoreLib.Assigned accepts the input value,
                // and its value travels as a named parameter, not inside the SQL text. CodeBegin
                // and CodeEnd form an inclusive code range, and either end may be left open.
                if (RCCoreLib.Assigned(fdInputData.CodeBegin))
                {
                    queryString = createWhereSQL(queryString, "CRMPAZAKT.PAZAKTKOD >= " + RCDBCoreLib.GetParam("PAZKODBAS"));

                    paramList.Add(new BasicDBParameter
                    {
                        Name = "PAZKODBAS",
                        NativeType = typeof(string),
                        Value = fdInputData.CodeBegin
                    });
                }

                if (RCCoreLib.Assigned(fdInputData.CodeEnd))
                {
                    queryString = createWhereSQL(queryString, "CRMPAZAKT.PAZAKTKOD <= " + RCDBCoreLib.GetParam("PAZKODSON"));

                    paramList.Add(new BasicDBParameter
                    {
                        Name = "PAZKODSON",
                        NativeType = typeof(string),
                        Value = fdInputData.CodeEnd
                    });
                }

                if (RCCoreLib.Assigned(fdInputData.ActivityStatus))
                {
                    queryString = createWhereSQL(queryString, "CRMPAZAKT.DURUM = " + RCDBCoreLib.GetParam("STATUS"));

                    // The status enum is converted to its stored DURUM value through
                    // DBActivityStatus and sent as a char parameter.
                    paramList.Add(new BasicDBParameter
                    {
                        Name = "STATUS",
                        NativeType = typeof(Char),
                        Value = new NECODAL_CRM.DBActivityStatus(fdInputData.ActivityStatus).ObjectValue
                    });
                }

                // End-date bounds are inclusive on both sides, like the code range.
                if (RCCoreLib.Assigned(fdInputData.EndDateBegin))
                {
                    queryString = createWhereSQL(queryString, "CRMPAZAKT.BITTARIH >= " + RCDBCoreLib.GetParam("ENDDATEBEGIN"));

                    paramList.Add(new BasicDBParameter
                    {
                        Name = "ENDDATEBEGIN",
                        NativeType = typeof(DateTime),
                        Value = fdInputData.EndDateBegin
                    });
                }

                if (RCCoreLib.Assigned(fdInputData.EndDateEnd))
                {
                    queryString = createWhereSQL(queryString, "CRMPAZAKT.BITTARIH <= " + RCDBCoreLib.GetParam("ENDDATEEND"));

                    paramList.Add(new BasicDBParameter
                    {
                        Name = "ENDDATEEND",
                        NativeType = typeof(DateTime),
                        Value = fdInputData.EndDateEnd
                    });
                }


                // Rows come back ordered by activity code; the ISIM grouping is applied by the
                // report layout, not by this query.
                queryString.Append(" ORDER BY PAZAKTKOD");

                // Fill runs the query with the collected parameters, then the status column is
                // appended to the result.
                DataTable returnTable = Fill(queryString.ToString(), paramList.ToArray());
                return arrangeRTMColums(returnTable);
            }
        }
        #endregion
    }
}
