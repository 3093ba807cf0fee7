/*
 * Builds a monthly inventory summary report of receipt and issue quantities and amounts, with an
 * optional line chart and optional grouping by project. The report class turns the input options
 * into fields, chart series, group headers and footers. Its nested data class runs one grouped SQL
 * query over inventory movements, then folds the rows into a table of twelve month rows per
 * project (or twelve in all without grouping). DoBeforeReportSetup must run before the other
 * overrides, since they all read the input options it stores.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Data;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.ReportingService.DataItems;
using Dorlevel.Core;
using Dorlevel.Forerunner;
using Dorlevel.Reporting.Grouping;

using RCReporting.Common.Inventory;

using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Inventory.Reports.Common;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.RCReporting.Core.Inventory
{
    /// <summary>
    /// Chart-capable report: the base class calls these Do* overrides to gather fields, data,
    /// chart, grouping and footer layout.
    /// </summary>
    public class InventoryGeneralSummaryReport : RCChartStdReport
    {
        /// <summary>
        /// Input options cast from the report data in DoBeforeReportSetup; it is null until then,
        /// or when the input is of another type, and most overrides dereference it.
        /// </summary>
        private IFDOfInventoryGeneralSummary fIdInvGenSum;

        /// <summary>
        /// Two-row header for each project group. Row 0 shows the project code caption, code and
        /// description; row 1 repeats the column captions, because the table header is not used in
        /// grouped mode.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForLevelGroup()
        {
            FooterFieldDatas Result = new FooterFieldDatas();
            Int32 i = 0;
            Result.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_PROJECT_CODE"]), new Reporting.Style.RCReportCellStyle().GetGroupHeaderCellStyle());
            Result.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_PROJECT_CODE"]));
            Result.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_PROJECT_DESC"]), 3);
            // Columns 0 to 4 follow the field order in DoFillRCFieldsList (month name, receipt
            // qty, receipt amount, issue qty, issue amount), so captions line up with the sums in
            // the group footer.
            Result.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_MONTHSASNAMES"]), new Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            Result.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_RQ"]), new Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            Result.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_RA"]), new Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            Result.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_IQ"]), new Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            Result.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_IA"]), new Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            return Result;
        }
        /// <summary>
        /// One-row footer per project group: a localized label in column 0, then sums of the four
        /// value columns over that group's twelve month rows.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForLevelGroup()
        {
            FooterFieldDatas Result = new FooterFieldDatas();
            Result.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(4, 822));
            Result.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
            Result.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
            Result.AddFooterField(0, 3, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
            Result.AddFooterField(0, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));
            return Result;
        }

        /// <summary>
        /// Returns null when the user did not ask for a chart, which leaves the report without one;
        /// otherwise builds a plain line chart with months on the category axis.
        /// </summary>
        protected override RCReportChart DoCreateRCReportChartInstance(RCReportChartFactory chartFactory)
        {
            if (!fIdInvGenSum.PrintWithChart)
                return null;

            RCReportLineChart LineChart = chartFactory.CreateLineChart(LineChartSubType.Plain);
            
            // 3D is switched on only in grouped mode, where each project becomes its own series.
            if (this.fIdInvGenSum.GroupingOnProjectCode)
                LineChart.ThreeDPropertyEnabled = true;
            else
                LineChart.ThreeDPropertyEnabled = false;

            LineChart.AddCategoryFieldItem(base.RCReportFieldList["INV_MONTHSASNAMES"]);

            // Without grouping there is no series field, so the chart draws one line per data
            // field over the twelve months.
            if (this.fIdInvGenSum.GroupingOnProjectCode)
                LineChart.AddSeriesFieldItem(base.RCReportFieldList["INV_PROJECT_DESC"]);

            // Two plotted values, receipt amount and issue amount, each with a localized legend
            // label; quantities are not charted.
            RCReportChartStdDataItem xDataField = RCReportChartDataItemFactory.CreateStdDataItem(RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_RA"]));
            xDataField.LegendSaticLabel = RCRDLExpressionFactory.CreateCustomRDLExpression(4, 818);
            // The point label reuses the value expression, so each point shows its own amount.
            xDataField.DataPointLabel = xDataField.Value_Expr;
            LineChart.AddDataFieldItem(xDataField);

            xDataField = RCReportChartDataItemFactory.CreateStdDataItem(RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_IA"]));
            xDataField.LegendSaticLabel = RCRDLExpressionFactory.CreateCustomRDLExpression(4, 561);
            xDataField.DataPointLabel = xDataField.Value_Expr;
            LineChart.AddDataFieldItem(xDataField);

            LineChart.XAxisTitle = LangResFactory.New(4, 740);
            LineChart.YAxisTitle = LangResFactory.New(4,  642);

            return LineChart;
        }
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);
        }
        /// <summary>
        /// The registration order here sets field indexes through i. The project fields are added
        /// only in grouped mode, matching the extra columns GetDataSet creates, and the grouping
        /// and header code looks them up by name only in that mode.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            Int32 i = 0;
            RFields.AddRCReportTextField("INV_MONTHSASNAMES", i++,   4, 740);
            RFields.AddRCReportFloatPointField("INV_RQ", i++, NDSType.Quantity, 4, 557);
            RFields.AddRCReportFloatPointField("INV_RA", i++, NDSType.Price, 4, 818);
            RFields.AddRCReportFloatPointField("INV_IQ", i++, NDSType.Quantity, 4, 558);
            RFields.AddRCReportFloatPointField("INV_IA", i++, NDSType.Price, 4, 561);

            if (this.fIdInvGenSum.GroupingOnProjectCode)
            {
                RFields.AddRCReportTextField("INV_PROJECT_CODE", i++, true,  4, 1154 );
                RFields.AddRCReportTextField("INV_PROJECT_DESC", i++, true,  4, 1154 );
            }
        }
        /// <summary>
        /// Opens a client database session for the logon of this report, then lets the nested data
        /// class build and return the month table; both are disposed when the table comes back.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (InventoryGeneralSummaryReportDM dmInvGenSum = new InventoryGeneralSummaryReportDM(this))
                {
                    return dmInvGenSum.GetDataSet(GetReportData);
                }
            }
        }
        /// <summary>
        /// Adds a grand-total row after the base footer fields: a localized label, then sums of the
        /// four value columns over all rows.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            footerFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 1500));
            footerFields.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 3, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));
        }
        /// <summary>
        /// A collapsible table group is created only when grouping on project code, keyed on the
        /// project code field, with the header and footer built above.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            if (this.fIdInvGenSum.GroupingOnProjectCode)
            {
                RCTableGroup tableGroup = GInfo.AddNewTableGroup(0, 2, 1);
                tableGroup.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["INV_PROJECT_CODE"]);
                tableGroup.EnableToggling = true;
                tableGroup.GroupHeaderDataList = CreateGroupHeaderForLevelGroup();
                tableGroup.GroupFooterDataList = CreateGroupFooterForLevelGroup();
            }
        }
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // Must precede every other override that reads fIdInvGenSum.
            fIdInvGenSum = this.GetReportData.InputData as IFDOfInventoryGeneralSummary;
        }
        /// <summary>
        /// In grouped mode the table header row count is set to -1 and the group header carries the
        /// captions; without grouping it is 0. There is always one table footer row.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            if (this.fIdInvGenSum.GroupingOnProjectCode == false)
                footerRowDim.TableHeaderRowCount = 0;
            else
                footerRowDim.TableHeaderRowCount = -1;
            footerRowDim.TableFooterRowCount = 1;

        }
        public InventoryGeneralSummaryReport(ReportData reportData, Int32 reportId) : base(reportData, reportId) { }


        /// <summary>
        /// Data access for this report: runs the movement query and reshapes its rows into the
        /// month table the report fields expect.
        /// </summary>
        private class InventoryGeneralSummaryReportDM : InventoryCommonDM
        {
            private RCBaseReport parentReport;
            /// <summary>
            /// Global settings object from the bridge; only its PrivateCosting flag is read, to
            /// pick which amount column prices a movement.
            /// </summary>
            private RCFRBridge.IGV G_V;

            #region values
                /// <summary>
                /// Twelve localized month names, loaded by beginSetColumnRTMExpression; index 0 is
                /// month 1.
                /// </summary>
                private string[] fvalues;
                /// <summary>
                /// Adds INV_MONTHSASNAMES as a computed column over INV_MONTHS. The month number
                /// stays in the table and the chart and fields show the name. It needs fvalues
                /// loaded first.
                /// </summary>
                private DataTable arrangeDataTableRTMColumns(DataTable dtMonthlySummary)
                {
                    var monthNamesColumn
                        = new DataColumn("INV_MONTHSASNAMES", typeof(string))
                    {
                        Expression = setColumnRTMExpression(dtMonthlySummary.Columns["INV_MONTHS"])
                    };
                    dtMonthlySummary.Columns.Add(monthNamesColumn);
                    return dtMonthlySummary;
                }

                /// <summary>
                /// Loads the twelve month-name resources in one call. It must run before
                /// setColumnRTMExpression, which indexes fvalues 0 to 11.
                /// </summary>
                private void beginSetColumnRTMExpression()
                {
                    var resids
                        = new List<LanguageResource>();

                    resids.Add(new LanguageResource(4, 901));
                    resids.Add(new LanguageResource(4, 902));
                    resids.Add(new LanguageResource(4, 903));
                    resids.Add(new LanguageResource(4, 904));
                    resids.Add(new LanguageResource(4, 905));
                    resids.Add(new LanguageResource(4, 906));
                    resids.Add(new LanguageResource(4, 907));
                    resids.Add(new LanguageResource(4, 908));
                    resids.Add(new LanguageResource(4, 909));
                    resids.Add(new LanguageResource(4, 910));
                    resids.Add(new LanguageResource(4, 911));
                    resids.Add(new LanguageResource(4, 912));
                    fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resids);
                }

                /// <summary>
                /// Only INV_MONTHS gets an expression: keys 1 to 12 map to fvalues[0] to
                /// fvalues[11]. Any other column yields an empty string.
                /// </summary>
                private string setColumnRTMExpression(DataColumn dc)
                {
                    if (dc.ColumnName.Equals("INV_MONTHS", StringComparison.InvariantCultureIgnoreCase))
                        return RTMColumnExpressionAttribute.GetKeyValueExpression("INV_MONTHS", new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3], fvalues[4], fvalues[5], fvalues[6], fvalues[7], fvalues[8], fvalues[9], fvalues[10], fvalues[11] }, "");
                    else
                        return String.Empty;
                }
            #endregion values


            /// <summary>
            /// Keeps the owning report and fetches the global settings from a bridge object that is
            /// disposed once G_V has been read.
            /// </summary>
            public InventoryGeneralSummaryReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal bridgeGlobal = new FrBridgeGlobal())
                {
                    G_V = bridgeGlobal.RCBasisClass as RCFRBridge.IGV;
                }
            }
            /// <summary>
            /// Builds the month table in three stages: empty month rows, a grouped query, then
            /// accumulation of each query row into its month row. The month-name column is added
            /// last.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                // Month names must be loaded before arrangeDataTableRTMColumns at the end.
                beginSetColumnRTMExpression();
                IFDOfInventoryGeneralSummary inputData = (IFDOfInventoryGeneralSummary)reportdata.InputData;
                DataTable resultDataTable = new DataTable();
                // Result shape: month number, receipt qty/amount (RQ/RA), issue qty/amount
                // (IQ/IA), plus project code and description in grouped mode.
                DataTable newDT = new DataTable();
                newDT.Columns.Add("INV_MONTHS", typeof(string));
                newDT.Columns.Add("INV_RQ", typeof(Double));
                newDT.Columns.Add("INV_RA", typeof(Double));
                newDT.Columns.Add("INV_IQ", typeof(Double));
                newDT.Columns.Add("INV_IA", typeof(Double));
                if (inputData.GroupingOnProjectCode)
                {
                    newDT.Columns.Add("INV_PROJECT_CODE", typeof(String));
                    newDT.Columns.Add("INV_PROJECT_DESC", typeof(String));
                }
                DataRow nR;
                // Seeds one zeroed row per month so every month appears even with no movements.
                // INV_MONTHS is a string column, so the integer i + 1 is stored as its text.
                for (Int32 i = 0; i < 12; i++)
                {
                    nR = newDT.NewRow();
                    nR["INV_MONTHS"] = (i + 1);
                    nR["INV_RQ"] = 0;
                    nR["INV_RA"] = 0;
                    nR["INV_IQ"] = 0;
                    nR["INV_IA"] = 0;
                    newDT.Rows.Add(nR);
                }

                using (IRCDBCommand readCommand = this.DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // The SQL is built by appending to CommandText; the order of the appends below
                    // is the order of the clauses in the statement.
                    readCommand.CommandText += "SELECT ";

                    if (inputData.GroupingOnProjectCode)
                    {
                        // Project columns come first in grouped mode, aliased to the names the
                        // accumulation loop reads.
                        readCommand.CommandText += " " + "PROJE" + ".PROJE_KODU " + "INV_PROJECT_CODE" + ", " + "PROJE" + ".PROJE_ACIKLAMA " + "INV_PROJECT_DESC" + ", ";
                    }

                    // A missing movement date is replaced with today's short date text, so such
                    // rows count in the current month when parsed later.
                    readCommand.CommandText += RCDBCoreLib.RCDBIsNull("STHAR_TARIH", "'" + DateTime.Now.ToShortDateString() + "'") + " " + "INV_DATE" + ", STHAR_GCKOD " + "INV_RI" + ", STHAR_HTUR " + "INV_TRATYPE" + ", ";
                    // INV_QTY sums quantity. INV_AMOUNT sums quantity times STHAR_NF,
                    // INV_PC_AMOUNT sums quantity times STHAR_IAF, and INV_C_AMOUNT sums STHAR_NF
                    // alone. The loop picks one of these by movement type and costing mode.
                    readCommand.CommandText += RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK)", "0") + " " + "INV_QTY" + ", " + RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK * STHAR_NF)", "0") + " " + "INV_AMOUNT" + ",";
                    readCommand.CommandText += RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK * STHAR_IAF)", "0") + " " + "INV_PC_AMOUNT" + ", ";
                    readCommand.CommandText += RCDBCoreLib.RCDBIsNull("SUM(STHAR_NF)", "0") + " " + "INV_C_AMOUNT";

                    readCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STHAR") + " ";

                    // Joins the stock master on stock code, restricted to its warehouse-0 rows.
                    readCommand.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("STOKANA");
                    readCommand.CommandText += " ON ((" + "STOKANA" + ".STOK_KODU = " + "STHAR" + ".STOK_KODU) AND (" + "STOKANA" + ".DEPO_KODU = 0)";
                    // Whatever ApplyFilter appends lands inside the ON parenthesis of this join,
                    // which is closed on the next line.
                    ApplyFilter(readCommand, inputData);
                    readCommand.CommandText += ")";

                    if (inputData.GroupingOnProjectCode)
                    {
                        // With a project filter the project join is INNER, with the filter inside
                        // its ON clause. Otherwise it is a LEFT OUTER join, so movements without a
                        // project keep empty project columns.
                        if(RCCoreLib.Assigned(inputData.ProjectCode) == true)
                        {
                            readCommand.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON ("+"PROJE"+".PROJE_KODU = "+"STHAR"+".PROJE_KODU";
                            this.ApplyMultipleOrSingleFilter(readCommand, "STHAR", "PROJE_KODU", inputData.ProjectCode);
                            readCommand.CommandText += ")";
                        }
                        else
                            readCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON ("+"PROJE"+".PROJE_KODU = "+"STHAR"+".PROJE_KODU)";
                    }
                    
                        // The always-true condition lets every following filter start with AND.
                        readCommand.CommandText += " WHERE (1 = 1)";

                        // Optional inclusive bounds on the movement type. Each parameter is added
                        // only if the command does not already hold it.
                        if (RCCoreLib.Assigned(inputData.IncludeBeginType))
                        {
                            readCommand.CommandText += " AND (STHAR_HTUR >= " + RCDBCoreLib.GetParam("INCLUDEBEGINTYPE") + ")";
                            if (!readCommand.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEBEGINTYPE")))
                                readCommand.AddParameter("INCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(Char)), new DBInventoryTransactionType(inputData.IncludeBeginType).ObjectValue);
                        }

                        if (RCCoreLib.Assigned(inputData.IncludeEndType))
                        {
                            readCommand.CommandText += " AND (STHAR_HTUR <= " + RCDBCoreLib.GetParam("INCLUDEENDTYPE") + ")";
                            if (!readCommand.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEENDTYPE")))
                                readCommand.AddParameter("INCLUDEENDTYPE", DBTypeConvert.FromType(typeof(Char)), new DBInventoryTransactionType(inputData.IncludeEndType).ObjectValue);
                        }

                        // The exclusion range is applied only when both ends are set; one end
                        // alone is ignored.
                        if (RCCoreLib.Assigned(inputData.ExcludeBeginType) && RCCoreLib.Assigned(inputData.ExcludeEndType))
                        {
                            readCommand.CommandText += " AND NOT (STHAR_HTUR BETWEEN " + RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE") + " AND " + RCDBCoreLib.GetParam("EXCLUDEENDTYPE") + ")";
                            if (!readCommand.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE")))
                                readCommand.AddParameter("EXCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(Char)), new DBInventoryTransactionType(inputData.ExcludeBeginType).ObjectValue);
                            if (!readCommand.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEENDTYPE")))
                                readCommand.AddParameter("EXCLUDEENDTYPE", DBTypeConvert.FromType(typeof(Char)), new DBInventoryTransactionType(inputData.ExcludeEndType).ObjectValue);
                        }

                        // A warehouse code of "0" is treated as no warehouse filter.
                        if (RCCoreLib.Assigned(inputData.WarehouseCode) && inputData.WarehouseCode != "0")
                        {
                            this.ApplyMultipleOrSingleFilter(readCommand, "STHAR", "DEPO_KODU", inputData.WarehouseCode);
                        }

                        // When branches are excluded, only movements of the logon's own branch
                        // (its package segment value) are read.
                        if (inputData.IncludeBranches == false)
                        {
                            readCommand.CommandText += " AND (" + "STHAR" + ".SUBE_KODU = " + RCDBCoreLib.GetParam("PACKAGESEGMENTVALUE") + ")";
                            if (!readCommand.Parameters.Contains(RCDBCoreLib.GetParam("PACKAGESEGMENTVALUE")))
                                readCommand.AddParameter("PACKAGESEGMENTVALUE", DBTypeConvert.FromType(LogonDetail.currentLogonDetail.PackageSegmentValue.GetType()), LogonDetail.currentLogonDetail.PackageSegmentValue);
                        }

                        // Without grouping, a project filter goes into WHERE, since no project
                        // join was added.
                        if (inputData.GroupingOnProjectCode == false && RCCoreLib.Assigned(inputData.ProjectCode))
                        {
                            this.ApplyMultipleOrSingleFilter(readCommand, "STHAR", "PROJE_KODU", inputData.ProjectCode);
                        }

                        // Optional salesman code bounds, each applied independently as an
                        // inclusive limit.
                        if (RCCoreLib.Assigned(inputData.SalesManCodeLowerBound))
                        {
                            readCommand.CommandText += " AND (" + "STHAR" + ".PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
                            if (!readCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                                readCommand.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(String)), inputData.SalesManCodeLowerBound);
                        }
                        if (RCCoreLib.Assigned(inputData.SalesManCodeUpperBound))
                        {
                            readCommand.CommandText += " AND (" + "STHAR" + ".PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
                            if (!readCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                                readCommand.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(String)), inputData.SalesManCodeUpperBound);
                        }

                        // Rows come out per date, movement type and receipt/issue code, so one
                        // month can have several rows that the loop adds together.
                        readCommand.CommandText += " GROUP BY STHAR_TARIH, STHAR_HTUR, STHAR_GCKOD";

                        if (inputData.GroupingOnProjectCode)
                        {
                            readCommand.CommandText += ", " + "PROJE" + ".PROJE_KODU, "+"PROJE"+".PROJE_ACIKLAMA";
                            // Ordering by project keeps each project's rows together. The loop
                            // opens a new twelve-row block each time the code changes, so each
                            // project gets exactly one block.
                            readCommand.CommandText += " ORDER BY "+"PROJE"+".PROJE_KODU";
                        }

                    resultDataTable =  this.Fill(readCommand);
                }

                // firstrow is the index of the current project's January row; tempprojcode holds
                // the current project, with "__NULL__" meaning none seen yet.
                int firstrow;
                firstrow = 0;
                string tempprojcode;
                tempprojcode = "__NULL__";
                foreach (DataRow drowIN in resultDataTable.Rows)
                {
                    if (inputData.GroupingOnProjectCode)
                    {
                        // In grouped mode, the first query row stamps its project onto the twelve
                        // seeded rows. Each later change of project appends a new block of twelve
                        // zeroed rows and moves firstrow to it.
                        if (inputData.GroupingOnProjectCode && tempprojcode != "__NULL__")
                        {
                              if (inputData.GroupingOnProjectCode && drowIN["INV_PROJECT_CODE"].ToString() != tempprojcode)
                              {
                                    tempprojcode = drowIN["INV_PROJECT_CODE"].ToString();
                                    // Example: rows ordered P1 then P2. P1 stamps rows 0 to 11.
                                    // The first P2 row appends rows 12 to 23 and sets firstrow to
                                    // 12, so a May issue of 5 units adds 5 to IQ of row 12 + 4 =
                                    // 16.
                                    firstrow += 12;
                                    for (int k=0; k< 12; k++)
                                    {
                                        nR = newDT.NewRow();
                                        nR["INV_MONTHS"] = (k + 1);
                                        nR["INV_RQ"] = 0;
                                        nR["INV_RA"] = 0;
                                        nR["INV_IQ"] = 0;
                                        nR["INV_IA"] = 0;
                                        nR["INV_PROJECT_CODE"] = drowIN["INV_PROJECT_CODE"].ToString();
                                        nR["INV_PROJECT_DESC"] = drowIN["INV_PROJECT_DESC"].ToString();
                                        newDT.Rows.Add(nR);
                                    }
                              }
                        }
                        else if (inputData.GroupingOnProjectCode)
                        {
                            // Only the first project reaches this branch, while newDT still holds
                            // just the twelve seeded rows.
                            for ( int k = 0; k < newDT.Rows.Count; k++)
                            { 
                                newDT.Rows[k]["INV_PROJECT_CODE"] = drowIN["INV_PROJECT_CODE"].ToString();
                                newDT.Rows[k]["INV_PROJECT_DESC"] = drowIN["INV_PROJECT_DESC"].ToString();
                            }
                            tempprojcode = drowIN["INV_PROJECT_CODE"].ToString();
                        }

                    }

                    // The date comes back as text and is parsed with the current culture. Its
                    // month selects the target row as firstrow + month - 1.
                    DateTime m = DateTime.Parse(drowIN["INV_DATE"].ToString());
                    int i = m.Month;

                    // Code "G" is a receipt and adds to RQ/RA. Code "C" is an issue and adds to
                    // IQ/IA. Rows with any other code are skipped, apart from the project
                    // bookkeeping above.
                    if (drowIN["INV_RI"].ToString() == "G")
                    {
                        newDT.Rows[firstrow + (i - 1)]["INV_RQ"] = Double.Parse(newDT.Rows[firstrow + (i - 1)]["INV_RQ"].ToString()) + Double.Parse(drowIN["INV_QTY"].ToString());

                        // Type "E" receipts are valued with INV_C_AMOUNT. Under private costing, a
                        // type whose text occurs in "LM" uses the private-cost amount. Everything
                        // else uses quantity times STHAR_NF.
                        if (drowIN["INV_TRATYPE"].ToString() == "E")
                        {
                            newDT.Rows[firstrow + (i - 1)]["INV_RA"] = Double.Parse(newDT.Rows[firstrow + (i - 1)]["INV_RA"].ToString()) + Double.Parse(drowIN["INV_C_AMOUNT"].ToString());
                        }
                        else if (G_V.PrivateCosting && "LM".Contains(drowIN["INV_TRATYPE"].ToString()))
                        {
                            newDT.Rows[firstrow + (i - 1)]["INV_RA"] = Double.Parse(newDT.Rows[firstrow + (i - 1)]["INV_RA"].ToString()) + Double.Parse(drowIN["INV_PC_AMOUNT"].ToString());
                        }
                        else
                            newDT.Rows[firstrow + (i - 1)]["INV_RA"] = Double.Parse(newDT.Rows[firstrow + (i - 1)]["INV_RA"].ToString()) + Double.Parse(drowIN["INV_AMOUNT"].ToString());


                    }
                    else if (drowIN["INV_RI"].ToString() == "C")
                    {
                        // Issue amounts use the private-cost sum under private costing when the
                        // type text occurs in "GHIJKLM", and INV_AMOUNT otherwise.
                        newDT.Rows[firstrow + (i - 1)]["INV_IQ"] = Double.Parse(newDT.Rows[firstrow + (i - 1)]["INV_IQ"].ToString()) + Double.Parse(drowIN["INV_QTY"].ToString());

                        if (G_V.PrivateCosting && "GHIJKLM".Contains(drowIN["INV_TRATYPE"].ToString()))
                        {
                            newDT.Rows[firstrow + (i - 1)]["INV_IA"] = Double.Parse(newDT.Rows[firstrow + (i - 1)]["INV_IA"].ToString()) + Double.Parse(drowIN["INV_PC_AMOUNT"].ToString());
                        }
                        else
                            newDT.Rows[firstrow + (i - 1)]["INV_IA"] = Double.Parse(newDT.Rows[firstrow + (i - 1)]["INV_IA"].ToString()) + Double.Parse(drowIN["INV_AMOUNT"].ToString());
                    }

                }

                // The month-name column is added to newDT in place, after all rows exist.
                arrangeDataTableRTMColumns(newDT);
                return newDT;

            }
        }


    }
}
