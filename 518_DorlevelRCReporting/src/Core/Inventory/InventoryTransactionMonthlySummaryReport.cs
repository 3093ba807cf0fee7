    /*
     * Builds a monthly inventory transaction summary report and, when the input asks for it, a
     * line chart. Report setup reads the input object into `fIdInvTraMonSum`. The field list,
     * table groups, footers and chart are built from its flags: summary or per-inventory, and with
     * or without project grouping. To get the data, `DoGetDataTable` hands off to the nested data
     * module. That module builds one SQL command from the same flags and runs it, getting one row
     * per date, transaction type and `STHAR_GCKOD` value. It then folds those rows into blocks of
     * one zero-seeded row per month for each inventory or project code. The report's field names
     * must match the columns the module adds under the same flags.
     */
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Dorlevel.Reporting.Style;

    using Dorlevel;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.RCCommand;
    using Dorlevel.POPS;
    using Dorlevel.POPS.Core;
    using Dorlevel.POPS.Core.Inventory.Reports;
    using Dorlevel.Database.DAL;

    using RCDAL = Dorlevel.DAL.Core;
    using Dorlevel.Reporting.Grouping;
    using Dorlevel.Reporting;
    using Dorlevel.ReportingService;
    using Dorlevel.ReportingService.DataItems;

namespace Dorlevel.RCReporting.Core.Inventory
{
    /// <summary>
    /// Standard chart report over inventory transactions grouped by month. Almost every override
    /// here reads `fIdInvTraMonSum`, which is only assigned in `DoBeforeReportSetup`. They
    /// therefore depend on that method having run before them.
    /// </summary>
    public class InventoryTransactionMonthlySummaryReport : RCChartStdReport
    {
        /// <summary>
        /// Typed input for the report, holding the year, month range, flags and filter bounds. It
        /// is assigned in `DoBeforeReportSetup` and is null until then.
        /// </summary>
        private RCDAL.Inventory.Reports.IFDOfInventoryTransactionMonthlySummary fIdInvTraMonSum;

        #region RCReportGrouping section
        /// <summary>
        /// Builds the two header rows of the outer, per-inventory group. Row 0 shows the inventory
        /// code caption, the code value and the name. Row 1 repeats the column captions so that
        /// each inventory block gets its own header.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForFirstLevelGroup()
        {
            FooterFieldDatas lfooterData = new FooterFieldDatas();
            // Only row 1 uses this counter, so its five captions land in cells 0 to 4 in the order
            // written.
            int columnIndex = 0;

            //Group headers
            lfooterData.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());            
            // Cell 1 shows the current group's `INV_CODE` value, not its caption; cell 2 shows
            // `INV_NAME` with an extra argument of 3.
            lfooterData.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_CODE"]));
            lfooterData.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_NAME"]), 3);

            //Column headers
            lfooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_MONTHSASNAMES"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            // The row 1 column order is: month name, `INV_RQ`, `INV_RA`, `INV_IQ`, `INV_IA`. The
            // group and page footers put their sums at the same indices 1 to 4, so reordering
            // these captions means reordering those footers too.
            lfooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_RQ"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            lfooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_RA"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            lfooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_IQ"]), new RCReportCellStyle().GetTableHeaderCellStyle());            
            lfooterData.AddFooterField(1, columnIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_IA"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            // Both rows are returned together; `DoFillGroupingInformation` attaches them as the
            // outer group's header.
            return lfooterData;
        }

        /// <summary>
        /// Builds the outer group's footer row. Cell 0 holds a custom expression. Cells 1 to 4 sum
        /// the four measures over all month rows of the current inventory, matching the header
        /// columns.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForFirstLevelGroup()
        {
            FooterFieldDatas lfooterData = new FooterFieldDatas();

            // Custom expression built from the resource pair 4/822. It fills the cell that sits
            // under the month-name column.
            lfooterData.AddFooterField(
                0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(4, 822));
            lfooterData.AddFooterField(
                0, 1,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                    RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
            lfooterData.AddFooterField(
                0, 2,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                    RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
            lfooterData.AddFooterField(
                0, 3,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                    RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
            lfooterData.AddFooterField(
                0, 4,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                    RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));
            return lfooterData;
        }
        /// <summary>
        /// Header for the inner project group, used only when grouping on project code. It shows
        /// the project code caption, the code value and the project description in the same
        /// three-cell layout as the outer group header.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForSecondLevelGroup()
        {
            FooterFieldDatas lfooterData = new FooterFieldDatas();

            lfooterData.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_PROJECT_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());            
            lfooterData.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_PROJECT_CODE"]));
            lfooterData.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_PROJECT_DESC"]), 3);
            return lfooterData;
        }

        /// <summary>
        /// Inner project group footer. It has the same layout as the outer footer, so each project
        /// block inside an inventory gets its own sums in columns 1 to 4.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForSecondLevelGroup()
        {
            FooterFieldDatas lfooterData = new FooterFieldDatas();

            lfooterData.AddFooterField(
                0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(4, 822));
            lfooterData.AddFooterField(
                0, 1,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                    RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
            lfooterData.AddFooterField(
                0, 2,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                    RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
            lfooterData.AddFooterField(
                0, 3,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                    RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
            lfooterData.AddFooterField(
                0, 4,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                    RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));
            return lfooterData;
        }
        #endregion

        #region RCChart section
        /// <summary>
        /// Returns the chart for the report, or null to produce no chart. The chart is a plain,
        /// non-3D line chart with the month-name column as its category. Its two series are the
        /// `INV_RA` and `INV_IA` values.
        /// </summary>
        protected override RCReportChart DoCreateRCReportChartInstance(RCReportChartFactory chartFactory)
        {
            // When `PrintWithChart` is false, returning null skips chart creation altogether.
            if (!fIdInvTraMonSum.PrintWithChart) return null;

            RCReportLineChart lInvBalsOfMonths = chartFactory.CreateLineChart(LineChartSubType.Plain);
            // 3D rendering is switched off for this line chart.
            lInvBalsOfMonths.ThreeDPropertyEnabled = false;
            //define a category part
            lInvBalsOfMonths.AddCategoryFieldItem(RCReportFieldList["INV_MONTHSASNAMES"]);
            
            //define two data part
            RCReportChartStdDataItem lInvBalsOfMonthsData = RCReportChartDataItemFactory.CreateStdDataItem(
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_RA"]));
            // The first series plots `INV_RA` with a legend label from resource 4/818, the same
            // resource used for the `INV_RA` field caption. Setting `DataPointLabel` to the value
            // expression prints each point's amount on the chart.
            lInvBalsOfMonthsData.LegendSaticLabel = RCRDLExpressionFactory.CreateCustomRDLExpression(4, 818);
            lInvBalsOfMonthsData.DataPointLabel = lInvBalsOfMonthsData.Value_Expr;
            lInvBalsOfMonths.AddDataFieldItem(lInvBalsOfMonthsData);

            // The variable is reused for the second series only after the first has been added to
            // the chart. The second series plots `INV_IA` with the same caption resource as the
            // `INV_IA` field.
            lInvBalsOfMonthsData = RCReportChartDataItemFactory.CreateStdDataItem(
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_IA"]));
            lInvBalsOfMonthsData.LegendSaticLabel = RCRDLExpressionFactory.CreateCustomRDLExpression(4, 561);
            lInvBalsOfMonthsData.DataPointLabel = lInvBalsOfMonthsData.Value_Expr;
            lInvBalsOfMonths.AddDataFieldItem(lInvBalsOfMonthsData);

            // The X axis title reuses resource 4/740, the caption of the month-name category
            // field.
            lInvBalsOfMonths.XAxisTitle = LangResFactory.New(4, 740);
            lInvBalsOfMonths.YAxisTitle = LangResFactory.New(4, 642);
            return lInvBalsOfMonths;
        }
        #endregion
        
        /// <summary>
        /// Keeps the base description and then sets the report description to the requested year.
        /// </summary>
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);
            
            // Only the year is written. The month range does not appear in the description.
            reportDescription.SetReportDescription(fIdInvTraMonSum.Year.ToString());
        }

        /// <summary>
        /// Declares the report fields in column order. Each name must exist in the `DataTable` that
        /// `GetDataSet` returns under the same flags. For example, `INV_CODE` and `INV_NAME` are
        /// only declared when `ReportWithSummary` is false, exactly as `GetDataSet` only adds those
        /// columns then.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int columnIndex = 0;
            // In summary mode there are no per-inventory fields. This is also why
            // `DoFillGroupingInformation` returns early in that mode: its group headers look up
            // `INV_CODE` in the field list.
            if (!fIdInvTraMonSum.ReportWithSummary)
            {
                // The `IFDOfInventoryTransactionMonthlySummaryPOPS` instance supplies the
                // `ItemCode` entry attached to the `INV_CODE` field through
                // `AddRCReportFieldWithPop`.
                IFDOfInventoryTransactionMonthlySummaryPOPS lclass = new IFDOfInventoryTransactionMonthlySummaryPOPS();
                
                RFields.AddRCReportFieldWithPop(
                    "INV_CODE", columnIndex++, lclass["ItemCode"], true);
                RFields.AddRCReportTextField(
                    "INV_NAME", columnIndex++, true, 4, 507);
            }
            // `INV_MONTHSASNAMES` is the computed column that `arrangeDataTableRTMColumns` adds.
            // It is not a database column, but it is always present in the returned table.
            RFields.AddRCReportTextField("INV_MONTHSASNAMES", columnIndex++, 4, 740);
            RFields.AddRCReportFloatPointField("INV_RQ", columnIndex++, Dorlevel.Data.NDSType.Quantity, 4, 557); 
            RFields.AddRCReportFloatPointField("INV_RA", columnIndex++, Dorlevel.Data.NDSType.Amount, 4, 818);
            RFields.AddRCReportFloatPointField("INV_IQ", columnIndex++, Dorlevel.Data.NDSType.Quantity, 4, 558);
            RFields.AddRCReportFloatPointField("INV_IA", columnIndex++, Dorlevel.Data.NDSType.Amount, 4, 561);
            // The project fields must match the columns GetDataSet adds under the same flag.
            if (fIdInvTraMonSum.GroupingOnProjectCode)
            {
                RFields.AddRCReportTextField(
                    "INV_PROJECT_CODE", columnIndex++, true, 4, 1154);
                RFields.AddRCReportTextField(
                    "INV_PROJECT_DESC", columnIndex++, true, 4, 1154);
            }
        }

        /// <summary>
        /// Produces the report's data table. It opens a client database session for the logon
        /// detail, creates the data module with this report as parent, and returns its `GetDataSet`
        /// result. Both objects are disposed when the method returns.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession clientSession = new ClientDBSession(GetReportData.LogonDetail, true))
            {
                // The data module is created per call and disposed right after `GetDataSet`, so
                // none of its state, such as the month-name strings, outlives one data load.
                using (InventoryTransactionMonthlySummaryReportDM invTraMonSum = new InventoryTransactionMonthlySummaryReportDM(this))
                {
                    return invTraMonSum.GetDataSet(GetReportData);                    
                }
            }
        }

        /// <summary>
        /// Adds one grand-total row to the page footer after the base rows. It uses the same cell
        /// layout as the group footers: a custom expression from resource 5/1500 in cell 0, then
        /// sums of the four measures in cells 1 to 4.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {            
            base.DoFillPageFooterDataList(footerFields);

            // Cell 0 sits under the month-name column, so the four sums line up under their own
            // column captions.
            footerFields.AddFooterField(
                0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 1500));
            footerFields.AddFooterField(0, 
                1, 
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 
                2, 
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 
                3, 
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 
                4, 
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));
        }

        /// <summary>
        /// Sets up table grouping on top of the base grouping. There is no grouping in summary
        /// mode. Otherwise there is an outer group per inventory code, plus an inner group per
        /// project code when project grouping is on. Both groups can be toggled and both get their
        /// own header and footer.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            //*** All grouping design belongs to table group ***
            if (fIdInvTraMonSum.ReportWithSummary) return; //if summary => exclude.
            // Outer table group keyed on `INV_CODE`. The rows that `GetDataSet` produces are
            // contiguous per code, so each group holds one block of month rows.
            RCTableGroup lFirstLevelGroup = GInfo.AddNewTableGroup(0, 2, 2); 
            lFirstLevelGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["INV_CODE"]);
            // Toggling is enabled so the outer group can be expanded and collapsed.
            lFirstLevelGroup.EnableToggling = true;
            lFirstLevelGroup.GroupHeaderDataList = CreateGroupHeaderForFirstLevelGroup();
            lFirstLevelGroup.GroupFooterDataList = CreateGroupFooterForFirstLevelGroup();
            // The inner project group is added only when the field list declared
            // `INV_PROJECT_CODE`, which happens under the same flag.
            if (fIdInvTraMonSum.GroupingOnProjectCode )
            {
                RCTableGroup lSecondLevelGroup = GInfo.AddNewTableGroup(1, 1, 2); 
                lSecondLevelGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["INV_PROJECT_CODE"]);
                lSecondLevelGroup.EnableToggling = true;
                lSecondLevelGroup.GroupHeaderDataList = CreateGroupHeaderForSecondLevelGroup();
                lSecondLevelGroup.GroupFooterDataList = CreateGroupFooterForSecondLevelGroup();
            }
        }

        /// <summary>
        /// Runs the base setup and then captures the typed input object. Every later override reads
        /// this field.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            // The `as` cast leaves the field null when `InputData` is not of this type. The input
            // must therefore be that type for the rest of the report to work.
            fIdInvTraMonSum = GetReportData.InputData as RCDAL.Inventory.Reports.IFDOfInventoryTransactionMonthlySummary;            
        }

        /// <summary>
        /// Sets the table header and footer row counts. Summary mode has no table header rows.
        /// Grouped mode uses -1. There is always one table footer row, for the grand totals.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            if (fIdInvTraMonSum.ReportWithSummary)
                footerRowDim.TableHeaderRowCount = 0;
            else
                //with grouping.
                //so, whatever total lines numbers are unknown
                footerRowDim.TableHeaderRowCount = -1;
            // This single footer row is the one filled by `DoFillPageFooterDataList`.
            footerRowDim.TableFooterRowCount = 1;            
        }        

        /// <summary>
        /// Passes the report data and identifier straight to the base report. The input is read
        /// later, in `DoBeforeReportSetup`, not here.
        /// </summary>
        public InventoryTransactionMonthlySummaryReport(ReportData reportData, int reportId) : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Data module that builds and runs the transaction query and reshapes its rows into month
        /// blocks. It reuses the inherited connection and filter helpers (`DBConnection`,
        /// `ApplyFilter`, `ApplyMultipleOrSingleFilter`, `Fill`).
        /// </summary>
        private class InventoryTransactionMonthlySummaryReportDM : global::RCReporting.Common.Inventory.InventoryCommonDM
        {
            /// <summary>
            /// The parent report passed in the constructor. It is stored here, and `GetDataSet`
            /// does not read it.
            /// </summary>
            private RCBaseReport parentReport;
            /// <summary>
            /// Global settings object from which `GetDataSet` reads `PrivateCosting` to choose
            /// which amount column to add.
            /// </summary>
            private RCFRBridge.IGV G_V;


            #region RDLTransactionManager
            /// <summary>
            /// The twelve localised month strings, indexed 0 to 11 for months 1 to 12.
            /// `beginSetColumnRTMExpression` fills this array, and it must run before
            /// `setColumnRTMExpression` reads it.
            /// </summary>
            private string[] fvalues;

            /// <summary>
            /// Loads the twelve language resources 4/901 to 4/912, in order, for the current logon
            /// into `fvalues`. Index `k` is used as the text for month `k + 1`.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> resources = new List<LanguageResource>();
                resources.Add(new LanguageResource(4, 901));
                resources.Add(new LanguageResource(4, 902));
                resources.Add(new LanguageResource(4, 903));
                resources.Add(new LanguageResource(4, 904));
                resources.Add(new LanguageResource(4, 905));
                resources.Add(new LanguageResource(4, 906));
                resources.Add(new LanguageResource(4, 907));
                resources.Add(new LanguageResource(4, 908));
                resources.Add(new LanguageResource(4, 909));
                resources.Add(new LanguageResource(4, 910));
                resources.Add(new LanguageResource(4, 911));
                resources.Add(new LanguageResource(4, 912));
                // The list order is the month order. Inserting or reordering an entry here shifts
                // every month name.
                fvalues = LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, resources);
            }

            /// <summary>
            /// Adds the `INV_MONTHSASNAMES` string column, whose expression turns the numeric
            /// `INV_MONTHS` value into the matching month text. The table is changed in place and
            /// also returned.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtMonthlySummary)
            {
                DataColumn INVMONTHS = new DataColumn("INV_MONTHSASNAMES", typeof(string));
                // The expression is a data column expression, so the name is computed from each
                // row's `INV_MONTHS` value. It follows the rows that are filled in later, with no
                // separate pass needed.
                INVMONTHS.Expression = setColumnRTMExpression(dtMonthlySummary.Columns["INV_MONTHS"]);
                dtMonthlySummary.Columns.Add(INVMONTHS);

                return dtMonthlySummary;
            }

            /// <summary>
            /// Returns the key/value expression that maps the keys 1 to 12 of `INV_MONTHS` to
            /// `fvalues[0]` through `fvalues[11]`. It returns an empty string for any other column.
            /// The only caller passes `INV_MONTHS`, so in practice the mapping branch is always the
            /// one taken.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                // The column name is compared ignoring case, so a column named "inv_months" still
                // gets the mapping.
                if (dc.ColumnName.Equals("INV_MONTHS", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression(
                                "INV_MONTHS",
                                new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 },
                            new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3], fvalues[4], fvalues[5], fvalues[6], fvalues[7], fvalues[8], fvalues[9], fvalues[10], fvalues[11] },
                                "");
                else
                    return string.Empty;
            }
            #endregion



            /// <summary>
            /// Stores the parent report and takes the global settings object from a
            /// `FrBridgeGlobal` instance, which is disposed right after `RCBasisClass` is read.
            /// </summary>
            public InventoryTransactionMonthlySummaryReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                // `G_V` is read from `RCBasisClass` inside the `using` block; the `FrBridgeGlobal`
                // instance itself is disposed at the end of the block.
                using (Dorlevel.Forerunner.FrBridgeGlobal BasClass = new Dorlevel.Forerunner.FrBridgeGlobal())
                {
                    G_V = BasClass.RCBasisClass as RCFRBridge.IGV;
                }
            }
            
            /// <summary>
            /// Builds the result table in three steps. First it creates the columns and one
            /// zero-seeded block of month rows. Then it runs a single grouped query. Finally it
            /// walks the query rows, opening a new month block whenever the inventory or project
            /// code changes, and adds each row's quantity and amount into the row for its month.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                #region RDLTransactionManager
                // The month names are loaded first so that both return paths can add the
                // month-name column.
                beginSetColumnRTMExpression();
                #endregion

                // The typed input is read again here from `ReportData` instead of from the
                // report's field; it must be the same type or the cast throws.
                RCDAL.Inventory.Reports.IFDOfInventoryTransactionMonthlySummary lInvTraMonSum = (RCDAL.Inventory.Reports.IFDOfInventoryTransactionMonthlySummary)reportdata.InputData;
                DataTable dtMonthlySummary = new DataTable();
                //build columns
                DateTime beginDate = new DateTime(lInvTraMonSum.Year, lInvTraMonSum.BeginMonth, 1);
                // `BeginMonth` and `EndMonth` must lie between 1 and 12, or the `DateTime`
                // constructor throws. The end date is the last day of `EndMonth`: `DaysInMonth`
                // returns 29 for February of a leap year, so the range covers that whole month.
                DateTime endDate = new DateTime(lInvTraMonSum.Year,
                    lInvTraMonSum.EndMonth,
                    DateTime.DaysInMonth(lInvTraMonSum.Year, lInvTraMonSum.EndMonth));

                // The result table's columns follow the same flags as `DoFillRCFieldsList`: the
                // four measures always, the code and name only outside summary mode, and the
                // project columns only when grouping on project.
                DataTable TraSum = new DataTable();
                TraSum.Columns.Add("INV_MONTHS", typeof(string));
                TraSum.Columns.Add("INV_RQ", typeof(double));
                TraSum.Columns.Add("INV_RA", typeof(double));
                TraSum.Columns.Add("INV_IQ", typeof(double));
                TraSum.Columns.Add("INV_IA", typeof(double));
                if (!lInvTraMonSum.ReportWithSummary)
                {
                    TraSum.Columns.Add("INV_CODE", typeof(string));
                    TraSum.Columns.Add("INV_NAME", typeof(string));
                }
                if (lInvTraMonSum.GroupingOnProjectCode)
                {
                    TraSum.Columns.Add("INV_PROJECT_CODE", typeof(string));
                    TraSum.Columns.Add("INV_PROJECT_DESC", typeof(string));
                }
                //check if the end and begin months equal to report special filter.
                if (lInvTraMonSum.BeginMonth > lInvTraMonSum.EndMonth)
                {
                    //arrange rtm expressions, if not arranged.
                    arrangeDataTableRTMColumns(TraSum);
                    // An inverted month range gives an empty table that still has every column,
                    // including the month-name column, so the report layout still finds its
                    // fields.
                    return TraSum; //return empty datatable.
                }

                #region manufacture a dtmonthly base on begin - end months
                DataRow lnewRow;
                // Seeds the first block with one row per month and zero measures. For example,
                // `BeginMonth` 3 and `EndMonth` 5 give rows for months 3, 4 and 5 at indexes 0 to
                // 2. Later blocks are appended with exactly this size, so the indexing arithmetic
                // in the fold loop depends on it.
                for (int i = lInvTraMonSum.BeginMonth; i < lInvTraMonSum.EndMonth + 1; i++)
                {
                    lnewRow = TraSum.NewRow();
                    lnewRow["INV_MONTHS"] = i;
                    lnewRow["INV_RQ"] = 0;
                    lnewRow["INV_RA"] = 0;
                    lnewRow["INV_IQ"] = 0;
                    lnewRow["INV_IA"] = 0;
                    TraSum.Rows.Add(lnewRow);
                }
                #endregion

                // The SQL text is built by appending to `CommandText`. Each parameter is added
                // only if its name is not already present, so a name is never added twice.
                using (IRCDBCommand lClientDBCommand = base.DBConnection.CreateCommand() as IRCDBCommand)
                {
                    #region Select section with grouping and orderby
                    // In summary mode the select list starts directly with the optional project
                    // columns and the date, because there are no inventory code columns to group
                    // by.
                    if (lInvTraMonSum.ReportWithSummary) lClientDBCommand.CommandText += "SELECT ";
                    else lClientDBCommand.CommandText += "SELECT STOKANA.STOK_KODU INV_CODE, STOKANA.STOK_ADI INV_NAME,";
                    
                    if (lInvTraMonSum.GroupingOnProjectCode)
                    { lClientDBCommand.CommandText += " PROJE.PROJE_KODU INV_PROJECT_CODE, PROJE.PROJE_ACIKLAMA INV_PROJECT_DESC, "; }
                    // A null transaction date is replaced by the `DEFAULTDATE` parameter, which is
                    // set to `beginDate`. With the outer join, an inventory without transactions
                    // therefore gets a row dated in `BeginMonth`. Its `INV_RI` is empty, so the
                    // fold adds nothing for it. The three amount sums give the fold loop three
                    // alternatives to choose from per row.
                    lClientDBCommand.CommandText += RCDBCoreLib.RCDBIsNull("STHAR_TARIH", RCDBCoreLib.GetParam("DEFAULTDATE")) +
                            " INV_DATE, STHAR_GCKOD INV_RI, STHAR_HTUR INV_TRATYPE, " +
                                "" + RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK)", "0") + " INV_QTY, " +
                                "" + RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK * STHAR_NF)", "0") + " INV_AMOUNT," +
                                "" + RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK * STHAR_IAF)", "0") + " INV_PC_AMOUNT, " +
                                "" + RCDBCoreLib.RCDBIsNull("SUM(STHAR_NF)", "0") + " INV_C_AMOUNT";
                    if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("DEFAULTDATE")))
                        lClientDBCommand.AddParameter("DEFAULTDATE", DBTypeConvert.FromType(typeof(DateTime)), beginDate);

                    #endregion

                    #region From section
                    // With `ListInventoryThatOnlyHaveTransaction`, transactions drive the query:
                    // an inner join to inventory rows with `DEPO_KODU` 0. The generic filters go
                    // inside that join condition and the transaction filters go into `WHERE`.
                    if (lInvTraMonSum.ListInventoryThatOnlyHaveTransaction)
                    {
                        lClientDBCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STHAR") + " INNER JOIN "
                        + RCDBCoreLib.GetDBFromTable("STOKANA") + " ON ((STOKANA.STOK_KODU = STHAR.STOK_KODU) AND (STOKANA.DEPO_KODU = 0)";
                        
                        //start filtrations
                        ApplyFilter(lClientDBCommand, lInvTraMonSum);
                        // Closes the parenthesis opened in the join condition above, after
                        // `ApplyFilter` has appended its conditions.
                        lClientDBCommand.CommandText += ")";
                    }
                    else
                    { //start filtrations
                        // Otherwise the inventory table drives the query with a left outer join.
                        // Every transaction filter must stay inside the `ON` clause. In SQL, a
                        // condition on the outer-joined table placed in `WHERE` would drop
                        // inventories with no matching transactions, and keeping those inventories
                        // is the purpose of this branch.
                        lClientDBCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STOKANA") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("STHAR") +
                                                                " ON ((STOKANA.STOK_KODU = STHAR.STOK_KODU)";
                        // Limits transactions to the requested range, from the first day of
                        // `BeginMonth` to the last day of `EndMonth` in the chosen year.
                        lClientDBCommand.CommandText += " AND (STHAR_TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                        if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                            lClientDBCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), beginDate);
                        if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                            lClientDBCommand.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), endDate);

                        // The include bounds are independent: either one can be set alone to give
                        // a one-sided `STHAR_HTUR` bound. Each value is converted through
                        // `DBInventoryTransactionType` before it is bound.
                        if (RCCoreLib.Assigned(lInvTraMonSum.IncludeBeginType))
                        {
                            lClientDBCommand.CommandText += " AND (STHAR_HTUR >= " + RCDBCoreLib.GetParam("INCLUDEBEGINTYPE") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEBEGINTYPE")))
                                lClientDBCommand.AddParameter("INCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new RCDAL.Common.DBInventoryTransactionType(lInvTraMonSum.IncludeBeginType).ObjectValue);
                        }
                        if (RCCoreLib.Assigned(lInvTraMonSum.IncludeEndType))
                        {
                            lClientDBCommand.CommandText += " AND (STHAR_HTUR <= " + RCDBCoreLib.GetParam("INCLUDEENDTYPE") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEENDTYPE")))
                                lClientDBCommand.AddParameter("INCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new RCDAL.Common.DBInventoryTransactionType(lInvTraMonSum.IncludeEndType).ObjectValue);
                        }
                        // The exclusion range applies only when both of its ends are set. With
                        // just one end set, nothing is excluded.
                        if (RCCoreLib.Assigned(lInvTraMonSum.ExcludeBeginType) && RCCoreLib.Assigned(lInvTraMonSum.ExcludeEndType))
                        {
                            lClientDBCommand.CommandText += " AND NOT (STHAR_HTUR BETWEEN " + RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE") + " AND " + RCDBCoreLib.GetParam("EXCLUDEENDTYPE") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE")))
                                lClientDBCommand.AddParameter("EXCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new RCDAL.Common.DBInventoryTransactionType(lInvTraMonSum.ExcludeBeginType).ObjectValue);
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEENDTYPE")))
                                lClientDBCommand.AddParameter("EXCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new RCDAL.Common.DBInventoryTransactionType(lInvTraMonSum.ExcludeEndType).ObjectValue);
                        }
                        // When branches are not included, transactions are limited to the current
                        // logon's `PackageSegmentValue`. The parameter type is taken from that
                        // value's runtime type.
                        if (!lInvTraMonSum.IncludeBranches)
                        {
                            lClientDBCommand.CommandText += " AND (STHAR.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("BRANCHCODE")))
                                lClientDBCommand.AddParameter("BRANCHCODE", DBTypeConvert.FromType(Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue.GetType()), Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue);
                        }

                        // A warehouse code of "0" or an unset code adds no warehouse filter. Any
                        // other value goes through the multiple-or-single filter helper on
                        // `STHAR.DEPO_KODU`.
                        if (RCCoreLib.Assigned(lInvTraMonSum.WarehouseCode) && lInvTraMonSum.WarehouseCode != "0")
                            ApplyMultipleOrSingleFilter(
                                lClientDBCommand,
                                "STHAR",
                                "DEPO_KODU",
                                lInvTraMonSum.WarehouseCode
                                );

                        // Rows whose `STHAR_KOD2` lies in the given range are left out. As with
                        // the type exclusion, both bounds must be set.
                        if (RCCoreLib.Assigned(lInvTraMonSum.Code2Begin) && RCCoreLib.Assigned(lInvTraMonSum.Code2End))
                        {
                            lClientDBCommand.CommandText += " AND NOT (STHAR_KOD2 BETWEEN " + RCDBCoreLib.GetParam("CODE2BEGIN") + " AND " + RCDBCoreLib.GetParam("CODE2END") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("CODE2BEGIN")))
                                lClientDBCommand.AddParameter("CODE2BEGIN", DBTypeConvert.FromType(typeof(string)), lInvTraMonSum.Code2Begin);
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("CODE2END")))
                                lClientDBCommand.AddParameter("CODE2END", DBTypeConvert.FromType(typeof(string)), lInvTraMonSum.Code2End);
                        }

                        //according to reportsql.xml this filter had be add under join condition
                        if (!lInvTraMonSum.GroupingOnProjectCode && RCCoreLib.Assigned(lInvTraMonSum.ProjectCode))
                            ApplyMultipleOrSingleFilter(
                                lClientDBCommand,
                                "STHAR",
                                "PROJE_KODU",
                                lInvTraMonSum.ProjectCode
                                );

                        //apply the sales man codes here
                        if (RCCoreLib.Assigned(lInvTraMonSum.SalesManCodeLowerBound))
                        {
                            // The salesman bounds are independent and inclusive, so either one
                            // alone gives a one-sided range on `STHAR.PLASIYER_KODU`.
                            lClientDBCommand.CommandText += " AND (STHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                                lClientDBCommand.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(string)), lInvTraMonSum.SalesManCodeLowerBound);
                        }
                        if (RCCoreLib.Assigned(lInvTraMonSum.SalesManCodeUpperBound))
                        {
                            lClientDBCommand.CommandText += " AND (STHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                                lClientDBCommand.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(string)), lInvTraMonSum.SalesManCodeUpperBound);
                        }
                        // Closes the outer join's `ON` clause that was opened before the code
                        // comparison.
                        lClientDBCommand.CommandText += ")";
                    }
                    // When grouping on project code, a chosen project filter turns the project
                    // join into an inner join with the filter in its `ON` clause. Without a
                    // filter, a left outer join keeps transactions that have no matching project,
                    // with null project columns.
                    if (lInvTraMonSum.GroupingOnProjectCode)
                    {
                        if (RCCoreLib.Assigned(lInvTraMonSum.ProjectCode))
                        {
                            // This join and the `GROUP BY` and `ORDER BY` below use `PROJE`. Those
                            // clauses only mention `PROJE` columns when this join has been added
                            // under the same flag.
                            lClientDBCommand.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE")
                                + " ON (PROJE.PROJE_KODU = STHAR.PROJE_KODU";
                            ApplyMultipleOrSingleFilter(
                                lClientDBCommand,
                                "STHAR",
                                "PROJE_KODU",
                                lInvTraMonSum.ProjectCode
                                );
                            lClientDBCommand.CommandText += ")";
                        }
                        else
                        {
                            // The project filter is not applied here. Outside grouping mode it was
                            // already applied among the transaction filters.
                            lClientDBCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = STHAR.PROJE_KODU)";
                        }
                    }
                    #endregion

                    #region where section
                    // In the transaction-driven mode, the transaction filters are written into
                    // `WHERE`, because an inner join drops unmatched rows either way.
                    if (lInvTraMonSum.ListInventoryThatOnlyHaveTransaction)
                    {
                        // `(1 = 1)` lets every following condition start with `AND`, whichever
                        // filters are set.
                        lClientDBCommand.CommandText += " WHERE (1 = 1) ";
                        lClientDBCommand.CommandText += " AND (STHAR_TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                        if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                            lClientDBCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), beginDate);
                        if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                            lClientDBCommand.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), endDate);

                        if (RCCoreLib.Assigned(lInvTraMonSum.IncludeBeginType))
                        {
                            lClientDBCommand.CommandText += " AND (STHAR_HTUR >= " + RCDBCoreLib.GetParam("INCLUDEBEGINTYPE") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEBEGINTYPE")))
                                lClientDBCommand.AddParameter("INCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new RCDAL.Common.DBInventoryTransactionType(lInvTraMonSum.IncludeBeginType).ObjectValue);
                        }
                        if (RCCoreLib.Assigned(lInvTraMonSum.IncludeEndType))
                        {
                            lClientDBCommand.CommandText += " AND (STHAR_HTUR <= " + RCDBCoreLib.GetParam("INCLUDEENDTYPE") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEENDTYPE")))
                                lClientDBCommand.AddParameter("INCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new RCDAL.Common.DBInventoryTransactionType(lInvTraMonSum.IncludeEndType).ObjectValue);
                        }
                        if (RCCoreLib.Assigned(lInvTraMonSum.ExcludeBeginType) && RCCoreLib.Assigned(lInvTraMonSum.ExcludeEndType))
                        {
                            lClientDBCommand.CommandText += " AND NOT (STHAR_HTUR BETWEEN " + RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE") + " AND " + RCDBCoreLib.GetParam("EXCLUDEENDTYPE") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE")))
                                lClientDBCommand.AddParameter("EXCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new RCDAL.Common.DBInventoryTransactionType(lInvTraMonSum.ExcludeBeginType).ObjectValue);
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEENDTYPE")))
                                lClientDBCommand.AddParameter("EXCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new RCDAL.Common.DBInventoryTransactionType(lInvTraMonSum.ExcludeEndType).ObjectValue);
                        }
                        if (!lInvTraMonSum.IncludeBranches)
                        {
                            lClientDBCommand.CommandText += " AND (STHAR.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("BRANCHCODE")))
                                lClientDBCommand.AddParameter("BRANCHCODE", DBTypeConvert.FromType(Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue.GetType()), Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue);
                        }

                        if (RCCoreLib.Assigned(lInvTraMonSum.WarehouseCode) && lInvTraMonSum.WarehouseCode != "0")
                            ApplyMultipleOrSingleFilter(
                                lClientDBCommand,
                                "STHAR",
                                "DEPO_KODU",
                                lInvTraMonSum.WarehouseCode
                                );

                        if (RCCoreLib.Assigned(lInvTraMonSum.Code2Begin) && RCCoreLib.Assigned(lInvTraMonSum.Code2End))
                        {
                            lClientDBCommand.CommandText += " AND NOT (STHAR_KOD2 BETWEEN " + RCDBCoreLib.GetParam("CODE2BEGIN") + " AND " + RCDBCoreLib.GetParam("CODE2END") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("CODE2BEGIN")))
                                lClientDBCommand.AddParameter("CODE2BEGIN", DBTypeConvert.FromType(typeof(string)), lInvTraMonSum.Code2Begin);
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("CODE2END")))
                                lClientDBCommand.AddParameter("CODE2END", DBTypeConvert.FromType(typeof(string)), lInvTraMonSum.Code2End);
                        }

                        //according to reportsql.xml this filter had be add under join condition
                        if (!lInvTraMonSum.GroupingOnProjectCode && RCCoreLib.Assigned(lInvTraMonSum.ProjectCode))
                            ApplyMultipleOrSingleFilter(
                                lClientDBCommand,
                                "STHAR",
                                "PROJE_KODU",
                                lInvTraMonSum.ProjectCode
                                );

                        //apply the sales man codes here
                        if (RCCoreLib.Assigned(lInvTraMonSum.SalesManCodeLowerBound))
                        {
                            lClientDBCommand.CommandText += " AND (STHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                                lClientDBCommand.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(string)), lInvTraMonSum.SalesManCodeLowerBound);
                        }
                        if (RCCoreLib.Assigned(lInvTraMonSum.SalesManCodeUpperBound))
                        {
                            lClientDBCommand.CommandText += " AND (STHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
                            if (!lClientDBCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                                lClientDBCommand.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(string)), lInvTraMonSum.SalesManCodeUpperBound);
                        }
                    }
                    else // It should be defined at first outer join condition
                    {
                        // In the inventory-driven mode, `WHERE` only holds inventory-side
                        // conditions, so unmatched inventories survive the outer join.
                        lClientDBCommand.CommandText += " WHERE (1 = 1) ";
                        // Only inventory rows with `DEPO_KODU` 0 are listed, matching the join
                        // condition used in the other mode.
                        lClientDBCommand.CommandText += " AND (STOKANA.DEPO_KODU = 0)";
                        //start filtrations
                        ApplyFilter(lClientDBCommand, lInvTraMonSum);
                    }
                    #endregion 
                    
                    #region Grouping and OrderBy section
                    // Grouping includes the date, transaction type and `STHAR_GCKOD`, so each
                    // result row is one per-day total that the fold loop can send to a month and
                    // to the `INV_RQ`/`INV_RA` or `INV_IQ`/`INV_IA` columns.
                    if (!lInvTraMonSum.ReportWithSummary)
                    {
                        // Ordering by inventory code, and then by project, is required. The fold
                        // loop opens a new block whenever the code changes, so a code that
                        // reappeared after another code would get a second block.
                        lClientDBCommand.CommandText += " GROUP BY STOKANA.STOK_KODU, STOKANA.STOK_ADI, STHAR_TARIH, STHAR_HTUR, STHAR_GCKOD";
                        if (lInvTraMonSum.GroupingOnProjectCode)
                        {
                            lClientDBCommand.CommandText += ", PROJE.PROJE_KODU, PROJE.PROJE_ACIKLAMA";
                            lClientDBCommand.CommandText += " ORDER BY STOKANA.STOK_KODU, PROJE.PROJE_KODU";
                        }
                        else
                        {
                            lClientDBCommand.CommandText += " ORDER BY STOKANA.STOK_KODU";
                        }
                    }
                    else
                    {
                        // In summary mode without project grouping there is no `ORDER BY`, because
                        // every row goes into the single seeded block.
                        lClientDBCommand.CommandText += " GROUP BY STHAR_TARIH, STHAR_HTUR, STHAR_GCKOD";
                        if (lInvTraMonSum.GroupingOnProjectCode)
                        {
                            lClientDBCommand.CommandText += ", PROJE.PROJE_KODU, PROJE.PROJE_ACIKLAMA";
                            lClientDBCommand.CommandText += " ORDER BY PROJE.PROJE_KODU";
                        }
                    }
                    #endregion

                    // `Fill` runs the finished command and returns its rows as a table; the
                    // command is disposed when the block ends.
                    dtMonthlySummary = Fill(lClientDBCommand);
                }

                #region manufacture dtMonthlySummary
                // `rowsNoOfEachInventory` is the index of the first row of the current block.
                // `currentRowNoForDatatable` is the month of the current query row.
                int rowsNoOfEachInventory = 0, currentRowNoForDatatable = 0;
                // `"__NULL__"` marks that no query row has been seen yet, so the first row stamps
                // the seeded block instead of appending a new one.
                string previousInventoryCode = "__NULL__", previousProjectCode = "__NULL__";
                // If the query returns no rows, the table keeps only the seeded block: zero
                // measures and no code or project values.
                foreach (DataRow row in dtMonthlySummary.Rows)
                {
                    if (!lInvTraMonSum.ReportWithSummary)
                    {
                        #region group data with respect to inventory code
                        // Before the first row the sentinel is still in place, so the `else`
                        // branch handles it. Each later row either continues the current block or
                        // opens a new one.
                        if (previousInventoryCode != "__NULL__")
                        {
                            // A new block starts when the inventory code changes or, with project
                            // grouping, when the project code changes. Each (inventory, project)
                            // pair therefore gets its own months.
                            if (row["INV_CODE"].ToString() != previousInventoryCode
                                || (lInvTraMonSum.GroupingOnProjectCode
                                && row["INV_PROJECT_CODE"].ToString() != previousProjectCode))
                            {
                                previousInventoryCode = row["INV_CODE"].ToString();
                                if (lInvTraMonSum.GroupingOnProjectCode)
                                {
                                    previousProjectCode = row["INV_PROJECT_CODE"].ToString();
                                }
                                // The offset advances by one block size before the new rows are
                                // appended, so it points at the new block's first row. For
                                // example, with months 3 to 5 the second inventory starts at index
                                // 3.
                                rowsNoOfEachInventory += lInvTraMonSum.EndMonth - lInvTraMonSum.BeginMonth + 1;
                                for (int i = lInvTraMonSum.BeginMonth; i < lInvTraMonSum.EndMonth + 1; i++)
                                {
                                    lnewRow = TraSum.NewRow();
                                    lnewRow["INV_MONTHS"] = i;
                                    lnewRow["INV_RQ"] = 0;
                                    lnewRow["INV_RA"] = 0;
                                    lnewRow["INV_IQ"] = 0;
                                    lnewRow["INV_IA"] = 0;
                                    lnewRow["INV_CODE"] = row["INV_CODE"];
                                    lnewRow["INV_NAME"] = row["INV_NAME"];
                                    if (lInvTraMonSum.GroupingOnProjectCode)
                                    {
                                        lnewRow["INV_PROJECT_CODE"] = row["INV_PROJECT_CODE"].ToString();
                                        lnewRow["INV_PROJECT_DESC"] = row["INV_PROJECT_DESC"].ToString();
                                    }
                                    TraSum.Rows.Add(lnewRow);
                                }
                            }
                        }
                        else
                        {
                            // The first query row supplies the code, name and project values for
                            // every row of the seeded block.
                            for (int i = 0; i < TraSum.Rows.Count; i++)
                            {
                                TraSum.Rows[i]["INV_CODE"] = row["INV_CODE"];
                                TraSum.Rows[i]["INV_NAME"] = row["INV_NAME"];
                                if (lInvTraMonSum.GroupingOnProjectCode)
                                {
                                    TraSum.Rows[i]["INV_PROJECT_CODE"] = row["INV_PROJECT_CODE"].ToString();
                                    TraSum.Rows[i]["INV_PROJECT_DESC"] = row["INV_PROJECT_DESC"].ToString();
                                }
                            }
                            // Remembering the first codes means the next row only opens a block
                            // when these codes change.
                            previousInventoryCode = row["INV_CODE"].ToString();
                            if (lInvTraMonSum.GroupingOnProjectCode)
                            {
                                previousProjectCode = row["INV_PROJECT_CODE"].ToString();
                            }
                        }
                        #endregion
                    }
                    else if (lInvTraMonSum.GroupingOnProjectCode)
                    { // with only project / without inventory group field
                        #region group data with respect to project code
                        // Also work for only one project rather than the project range!
                        if (previousProjectCode != "__NULL__")
                        {
                            // In summary mode with project grouping, blocks follow project codes
                            // only, relying on the `ORDER BY PROJE.PROJE_KODU` above.
                            if (lInvTraMonSum.GroupingOnProjectCode
                                && row["INV_PROJECT_CODE"].ToString() != previousProjectCode)
                            {
                                previousProjectCode = row["INV_PROJECT_CODE"].ToString();
                                rowsNoOfEachInventory += lInvTraMonSum.EndMonth - lInvTraMonSum.BeginMonth + 1;
                                for (int i = lInvTraMonSum.BeginMonth; i < lInvTraMonSum.EndMonth + 1; i++)
                                {
                                    lnewRow = TraSum.NewRow();
                                    lnewRow["INV_MONTHS"] = i;
                                    lnewRow["INV_RQ"] = 0;
                                    lnewRow["INV_RA"] = 0;
                                    lnewRow["INV_IQ"] = 0;
                                    lnewRow["INV_IA"] = 0;
                                    lnewRow["INV_PROJECT_CODE"] = row["INV_PROJECT_CODE"].ToString();
                                    lnewRow["INV_PROJECT_DESC"] = row["INV_PROJECT_DESC"].ToString();
                                    TraSum.Rows.Add(lnewRow);
                                }
                            }
                        }
                        else if (lInvTraMonSum.GroupingOnProjectCode)
                        {
                            // The first project's values are written onto the seeded block, just
                            // as the first inventory is in the per-inventory branch.
                            for (int i = 0; i < TraSum.Rows.Count; i++)
                            {
                                TraSum.Rows[i]["INV_PROJECT_CODE"] = row["INV_PROJECT_CODE"].ToString();
                                TraSum.Rows[i]["INV_PROJECT_DESC"] = row["INV_PROJECT_DESC"].ToString();
                            }
                            previousProjectCode = row["INV_PROJECT_CODE"].ToString();
                        }
                        #endregion
                    }
                    #region group data with respect to months
                    // The row's month comes from its date. Null dates were replaced by `beginDate`
                    // in SQL, so those rows map to `BeginMonth`.
                    currentRowNoForDatatable = DateTime.Parse(row["INV_DATE"].ToString()).Month;
                    // Only months inside the requested range are folded in; the target row is at
                    // the block offset plus the month minus `BeginMonth`. For example, with
                    // `BeginMonth` 3, an April row of the second block (offset 3) goes to index 3
                    // + (4 − 3) = 4.
                    if (currentRowNoForDatatable >= lInvTraMonSum.BeginMonth && currentRowNoForDatatable <= lInvTraMonSum.EndMonth)
                    {
                        // `INV_RI` "G" rows add their quantity to `INV_RQ` and an amount to
                        // `INV_RA`. "C" rows add to `INV_IQ` and `INV_IA`. Rows with any other
                        // value, including the empty value from outer-join rows with no
                        // transactions, add nothing.
                        if (row["INV_RI"].ToString() == "G")
                        {
                            //add qty
                            TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_RQ"] =
                                double.Parse(TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_RQ"].ToString()) +
                                double.Parse(row["INV_QTY"].ToString());

                            //add amount
                            if (row["INV_TRATYPE"].ToString() == "E")
                            {
                                // Transaction type "E" adds the plain sum of `STHAR_NF`, not
                                // quantity times price.
                                TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_RA"] =
                                    double.Parse(TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_RA"].ToString()) +
                                    double.Parse(row["INV_C_AMOUNT"].ToString());
                            }
                            else if (G_V.PrivateCosting && "LM".Contains(row["INV_TRATYPE"].ToString()))
                            {
                                // With `PrivateCosting` on, types found in "LM" add the
                                // `STHAR_IAF`-based amount. `Contains` is a substring test, so an
                                // empty type string also matches.
                                TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_RA"] =
                                    double.Parse(TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_RA"].ToString()) +
                                    double.Parse(row["INV_PC_AMOUNT"].ToString());
                            }
                            else
                            {
                                // All other "G" rows add the sum of quantity times `STHAR_NF`.
                                TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_RA"] =
                                    double.Parse(TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_RA"].ToString()) +
                                    double.Parse(row["INV_AMOUNT"].ToString());
                            }
                        }
                        else if (row["INV_RI"].ToString() == "C")
                        {
                            //add qty
                            TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_IQ"] =
                                double.Parse(TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_IQ"].ToString()) +
                                double.Parse(row["INV_QTY"].ToString());

                            //add amount
                            if (G_V.PrivateCosting && "GHIJKLM".Contains(row["INV_TRATYPE"].ToString()))
                            {
                                // For "C" rows with `PrivateCosting` on, types found in "GHIJKLM"
                                // add the `STHAR_IAF`-based amount. As above, an empty type string
                                // also matches this substring test.
                                TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_IA"] =
                                    double.Parse(TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_IA"].ToString()) +
                                    double.Parse(row["INV_PC_AMOUNT"].ToString());
                            }
                            else
                            {
                                // All other "C" rows add the sum of quantity times `STHAR_NF`.
                                TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_IA"] =
                                    double.Parse(TraSum.Rows[rowsNoOfEachInventory + (currentRowNoForDatatable - lInvTraMonSum.BeginMonth)]["INV_IA"].ToString()) +
                                    double.Parse(row["INV_AMOUNT"].ToString());
                            }
                        }
                    }
                    #endregion
                }
                // The month-name column is added after all blocks are filled. Its expression is
                // computed per row, so every block's `INV_MONTHS` shows as its localised month
                // name in the table and in the chart category.
                arrangeDataTableRTMColumns(TraSum);
                return TraSum;
                #endregion
            }
        }
    }
}
