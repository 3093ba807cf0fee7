/*
 * Builds a stock-transaction summary report that totals receipt and issue quantities and amounts
 * for each of thirteen transaction-type letters, A to M. The report class reads two flags from the
 * input filter object (summary mode and project grouping) and sets up fields, groups, group
 * headers and footers and a grand-total footer to match. Its nested data module builds one SQL
 * statement from the same flags and filters and runs it. It then pivots the result into a table
 * holding one block of thirteen rows per item and/or project, and adds a computed column that
 * turns each letter into a localized name. DoBeforeReportSetup must run before the other
 * overrides, because they all read the filter object it stores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Data;
using SK = Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Reporting;
using RCCoreLibrary = Dorlevel.Core.RCCoreLib;
using Dorlevel.Reporting.Grouping;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.RCReporting.Core.Inventory
{
    /// <summary>
    /// Report layout whose overrides all branch on the same two input flags, so the fields, groups
    /// and footers it declares line up with the columns and row blocks that
    /// InventoryTransactionSummaryReportDM.GetDataSet produces for those flags.
    /// </summary>
    public class InventoryTransactionSummaryReport : RCStandardReport
    {
        #region RUNTIME_DATAS

        /// <summary>
        /// Input filter object for the current run, assigned in DoBeforeReportSetup through an "as"
        /// cast, so it is null when InputData has another type. ReportWithSummary and
        /// GroupingOnProjectCode decide every layout choice below, and none of the readers checks
        /// it for null.
        /// </summary>
        IFDOfInventoryTransactionSummary fIdInvTraSum;

        #endregion

        #region REPORT_CONFIGURATION_AND_PROPERTIES

        #region GROUP_HEADERS_AND_FOOTERS

        /// <summary>
        /// Header for the item group in detail mode. Its first entries show the item code caption,
        /// the code value and the item name. Its second set lays out the captions of the
        /// transaction-type name column and the four total columns. The project group nested under
        /// it does not repeat those captions in detail mode, so this header is where they appear
        /// above each item's rows.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForFirstLevelInventoryGroup()
        {
            FooterFieldDatas footerFieldDataList;
            footerFieldDataList = new FooterFieldDatas();
            // Post-incremented column counter, so the five caption entries below land at positions
            // 0, 1, 2, 3 and 4, the same order as the sums in the group footers.
            int aba = 0;

            footerFieldDataList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_CODE"]), new SK.RCReportCellStyle().GetGroupHeaderCellStyle());
            footerFieldDataList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_CODE"]));
            footerFieldDataList.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_NAME"]), 3);

            footerFieldDataList.AddFooterField(1, aba++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_TRATYPEASNAME"]), new SK.RCReportCellStyle().GetTableHeaderCellStyle());
            footerFieldDataList.AddFooterField(1, aba++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_RQ"]), new SK.RCReportCellStyle().GetTableHeaderCellStyle());
            footerFieldDataList.AddFooterField(1, aba++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_RA"]), new SK.RCReportCellStyle().GetTableHeaderCellStyle());
            footerFieldDataList.AddFooterField(1, aba++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_IQ"]), new SK.RCReportCellStyle().GetTableHeaderCellStyle());
            footerFieldDataList.AddFooterField(1, aba++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_IA"]), new SK.RCReportCellStyle().GetTableHeaderCellStyle());

            return footerFieldDataList;
        }

        /// <summary>
        /// Footer for the item group. Its first line sums the receipt and issue quantity and amount
        /// columns over every row of the item's block, including the zero-filled ones. The stock
        /// balance, unit and last net and gross prices use First, because GetDataSet copies
        /// identical values for those into every row of an item's block, so the first row already
        /// holds them.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForFirstLevelInventoryGroup()
        {
            FooterFieldDatas footerFieldDataList;
            footerFieldDataList = new FooterFieldDatas();

            footerFieldDataList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(4, 822)); //Ara Toplam
            footerFieldDataList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
            footerFieldDataList.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
            footerFieldDataList.AddFooterField(0, 3, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
            footerFieldDataList.AddFooterField(0, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));

            footerFieldDataList.AddFooterField(1, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(4, 559)); //Stok Miktarı
            // Balance comes from the stock master and is the same in every row of the block, so
            // First is enough and a Sum would multiply it by the number of rows.
            footerFieldDataList.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_BALANCE"], RCRDLFunctions.First));
            footerFieldDataList.AddFooterField(1, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_UNIT"], RCRDLFunctions.First));

            footerFieldDataList.AddFooterField(2, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(4, 754));  //Son Net Fiyatı
            footerFieldDataList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_LASTNETPRICE"], RCRDLFunctions.First));
            footerFieldDataList.AddFooterField(2, 2, RCRDLExpressionFactory.CreateCustomRDLExpression(4, 568));  //Son Brüt Fiyatı
            footerFieldDataList.AddFooterField(2, 3, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_LASTGROSSPRICE"], RCRDLFunctions.First));

            return footerFieldDataList;
        }

        /// <summary>
        /// Header for the project group. It shows the project code caption, the code value and the
        /// project description.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForSecondLevelProjectGroup()
        {
            FooterFieldDatas footerFieldDataList;
            footerFieldDataList = new FooterFieldDatas();
            int aba = 0;

            footerFieldDataList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_PROJECT_CODE"]), new SK.RCReportCellStyle().GetGroupHeaderCellStyle());
            footerFieldDataList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_PROJECT_CODE"]));
            footerFieldDataList.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_PROJECT_DESC"]), 3);

            // Column captions are added only in summary mode. There the project group is the
            // outermost group, so no item header above it supplies them. In detail mode the
            // enclosing item header already carries them.
            if (fIdInvTraSum.ReportWithSummary)
            {
                footerFieldDataList.AddFooterField(1, aba++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_TRATYPEASNAME"]), new SK.RCReportCellStyle().GetTableHeaderCellStyle());
                footerFieldDataList.AddFooterField(1, aba++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_RQ"]), new SK.RCReportCellStyle().GetTableHeaderCellStyle());
                footerFieldDataList.AddFooterField(1, aba++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_RA"]), new SK.RCReportCellStyle().GetTableHeaderCellStyle());
                footerFieldDataList.AddFooterField(1, aba++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_IQ"]), new SK.RCReportCellStyle().GetTableHeaderCellStyle());
                footerFieldDataList.AddFooterField(1, aba++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_IA"]), new SK.RCReportCellStyle().GetTableHeaderCellStyle());
            }
            return footerFieldDataList;
        }

        /// <summary>
        /// Footer for the project group: a single subtotal line with the four summed columns. It
        /// has no balance or price line, because those columns do not exist in summary mode, and in
        /// detail mode the enclosing item footer shows them.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForSecondLevelProjectGroup()
        {
            FooterFieldDatas footerFieldDataList;
            footerFieldDataList = new FooterFieldDatas();

            footerFieldDataList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(4, 822)); //Ara Toplam
            footerFieldDataList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
            footerFieldDataList.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
            footerFieldDataList.AddFooterField(0, 3, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
            footerFieldDataList.AddFooterField(0, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));

            return footerFieldDataList;
        }
        #endregion

        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);
        }

        /// <summary>
        /// Registers report fields under increasing numbers, using the same names as the columns
        /// GetDataSet adds for the same flags. Example in detail mode with project grouping:
        /// INV_CODE gets 0, INV_LASTGROSSPRICE gets 5, INV_TRATYPEASNAME 6, INV_IA 10,
        /// INV_PROJECT_CODE 11 and INV_PROJECT_DESC 12. In summary mode without project grouping
        /// only INV_TRATYPEASNAME through INV_IA are added, as 0 to 4.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int number = 0;
            // Item columns exist only in detail mode, matching the optional columns GetDataSet
            // adds when ReportWithSummary is false.
            if (!fIdInvTraSum.ReportWithSummary)
            {
                var vpops = new IFDOfInventoryTransactionSummaryPOPS();
                RFields.AddRCReportFieldWithPop("INV_CODE", number++, vpops["ItemCode"], true);
                RFields.AddRCReportTextField("INV_NAME", number++, true, 4, 507).ColumnWidth = 300;
                RFields.AddRCReportFloatPointField("INV_BALANCE", number++, true, NDSType.Amount, 4, 559);
                RFields.AddRCReportTextField("INV_UNIT", number++, true, 4, 744).ColumnWidth = 50;
                RFields.AddRCReportFloatPointField("INV_LASTNETPRICE", number++, true, NDSType.CurPrice, 4, 754);
                RFields.AddRCReportFloatPointField("INV_LASTGROSSPRICE", number++, true, NDSType.CurPrice, 4, 568);
            }
            // These five fields are added in every mode. The groups and footers look them up in
            // RCReportFieldList by these exact names.
            RFields.AddRCReportTextField("INV_TRATYPEASNAME", number++, 4, 601);
            RFields.AddRCReportFloatPointField("INV_RQ", number++, NDSType.Amount, 4, 557);
            RFields.AddRCReportFloatPointField("INV_RA", number++, NDSType.CurAmount, 4, 818);
            RFields.AddRCReportFloatPointField("INV_IQ", number++, NDSType.Amount, 4, 558);
            RFields.AddRCReportFloatPointField("INV_IA", number++, NDSType.CurAmount, 4, 561);

            // Project fields exist only with project grouping. Both use the same language resource
            // pair for their caption.
            if (fIdInvTraSum.GroupingOnProjectCode)
            {
                //INV_PROJECT_CODE, INV_PROJECT_DESC
                RFields.AddRCReportTextField("INV_PROJECT_CODE", number++, true, 4, 1154);
                RFields.AddRCReportTextField("INV_PROJECT_DESC", number++, true, 4, 1154);
            }
        }

        /// <summary>
        /// Opens a client database session with the report's logon detail for the whole data load.
        /// It then lets a fresh data module build and fill the pivoted table. The module is
        /// disposed when GetDataSet returns, and the session closes after that.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new Dorlevel.Database.ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (InventoryTransactionSummaryReportDM reportDataModule = new InventoryTransactionSummaryReportDM(this))
                {
                    return reportDataModule.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// After the base entries, adds a grand-total line that sums the four total columns over
        /// every row of the table. The zero rows seeded for each block add nothing to these sums.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            footerFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 1500));  //Genel Toplam
            footerFields.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 3, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));
        }

        /// <summary>
        /// Three layouts. In detail mode there is an item group, with a project group nested inside
        /// it when grouping on project. In summary mode with project grouping there is a single
        /// project group. In summary mode without it no group is added here, so the thirteen type
        /// rows are listed flat. The ORDER BY chosen in GetDataSet matches each layout.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            // Detail mode: GetDataSet gives every item its own thirteen-row block, so the item
            // group wraps exactly one block, or several when projects split it.
            if (!fIdInvTraSum.ReportWithSummary)
            {
                RCTableGroup atg1;
                atg1 = GInfo.AddNewTableGroup(0, 2, 3);
                atg1.Grouping.GroupingFieldsList.Add(RCReportFieldList["INV_CODE"]);   //INV_CODE
                atg1.EnableToggling = true;
                atg1.GroupHeaderDataList = this.CreateGroupHeaderForFirstLevelInventoryGroup();
                atg1.GroupFooterDataList = this.CreateGroupFooterForFirstLevelInventoryGroup();

                if (fIdInvTraSum.GroupingOnProjectCode)
                {
                    RCTableGroup atg2;
                    // Nested under the item group. It uses the project header, which skips the
                    // column captions in this mode, and the project subtotal footer.
                    atg2 = GInfo.AddNewTableGroup(1, 1, 1);
                    atg2.Grouping.GroupingFieldsList.Add(RCReportFieldList["INV_PROJECT_CODE"]);   //INV_PROJECT_CODE
                    atg2.EnableToggling = true;
                    atg2.GroupHeaderDataList = this.CreateGroupHeaderForSecondLevelProjectGroup();
                    atg2.GroupFooterDataList = this.CreateGroupFooterForSecondLevelProjectGroup();
                }
            }
            else if (fIdInvTraSum.GroupingOnProjectCode)
            {
                RCTableGroup atg3;
                // Summary mode with project grouping: the project group is the only group. The
                // same header method now adds the column captions, because ReportWithSummary is
                // true.
                atg3 = GInfo.AddNewTableGroup(0, 2, 1);
                atg3.Grouping.GroupingFieldsList.Add(RCReportFieldList["INV_PROJECT_CODE"]);   //INV_PROJECT_CODE
                atg3.EnableToggling = true;
                atg3.GroupHeaderDataList = this.CreateGroupHeaderForSecondLevelProjectGroup();
                atg3.GroupFooterDataList = this.CreateGroupFooterForSecondLevelProjectGroup();
            }
        }

        /// <summary>
        /// Stores the input filter object before any other setup runs. Every other override reads
        /// fIdInvTraSum, so this must come first. An input of another type leaves the field null.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fIdInvTraSum = GetReportData.InputData as IFDOfInventoryTransactionSummary;
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            // Summary mode sets the table header row count to 0 and detail mode sets it to -1. The
            // table footer row count is 1 in both cases.
            if (fIdInvTraSum.ReportWithSummary)
                footerRowDim.TableHeaderRowCount = 0;
            else
                footerRowDim.TableHeaderRowCount = -1;
            footerRowDim.TableFooterRowCount = 1;
        }

        #endregion


        #region REPORTING_METHODS
        #region FROM_REPORT_CONFIGURATION
        /// <summary>
        /// Passes the report data and report id straight to the base report. All configuration
        /// happens later in the overrides.
        /// </summary>
        public InventoryTransactionSummaryReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
        #endregion

        #endregion

        #region REPORT_DATA_MODULE
        /// <summary>
        /// Data module that loads and pivots the rows. It relies on the inherited DBConnection,
        /// Fill, ApplyFilter and ApplyMultipleOrSingleFilter members, which it calls unqualified.
        /// GetDataSet is its only entry point used here.
        /// </summary>
        private class InventoryTransactionSummaryReportDM : global::RCReporting.Common.Inventory.InventoryCommonDM
        {
            #region RUNTIME_DATAS

            /// <summary>
            /// Report passed to the constructor. It is stored but not read anywhere in this class.
            /// </summary>
            RCBaseReport parentReport;
            /// <summary>
            /// Read in the constructor and used during the fill only for its PrivateCosting flag,
            /// which switches several types to the INV_PC_AMOUNT sum.
            /// </summary>
            RCFRBridge.IGV G_V;
            /// <summary>
            /// Thirteen localized transaction-type names. Index i belongs to letter 'A' + i, and
            /// the order must match the letter arrays in setColumnRTMExpression and GetDataSet.
            /// </summary>
            string[] fvalues;
            #endregion

            #region METHODS
            /// <summary>
            /// Fetches the thirteen names in one GetResources call for the current logon, in the
            /// order letter A to M. It must run before setColumnRTMExpression, which indexes
            /// fvalues[0] through fvalues[12].
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> lgList = new List<LanguageResource>();
                lgList.Add(new LanguageResource(4, 721)); //GİRİŞ
                lgList.Add(new LanguageResource(4, 722)); //ÇIKIŞ
                lgList.Add(new LanguageResource(4, 723)); //GİRİŞ İADE
                lgList.Add(new LanguageResource(4, 724)); //ÇIKIŞ İADE
                lgList.Add(new LanguageResource(4, 725)); //AÇILIŞ GİRİŞ
                lgList.Add(new LanguageResource(4, 726)); //AÇILIŞ ÇIKIŞ
                lgList.Add(new LanguageResource(4, 727)); //BİRLEŞME GİRİŞ
                lgList.Add(new LanguageResource(4, 728)); //BİRLEŞME ÇIKIŞ
                lgList.Add(new LanguageResource(4, 729)); //İTHALAT
                lgList.Add(new LanguageResource(4, 730)); //İHRACAT
                lgList.Add(new LanguageResource(4, 731)); //İMALATTAN GİRİŞ
                lgList.Add(new LanguageResource(4, 732)); //İMALATA ÇIKIŞ
                lgList.Add(new LanguageResource(4, 913)); //KONSİNYEYE AKTARIM
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lgList);
            }

            /// <summary>
            /// Adds INV_TRATYPEASNAME as a computed column whose DataColumn.Expression maps the
            /// INV_TRATYPE letter to its name. ADO.NET evaluates the expression for each row, so no
            /// loop over rows is needed. The table is changed in place, and the same instance is
            /// returned.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtCustTraSum)
            {
                DataColumn vd2 = new DataColumn("INV_TRATYPEASNAME", typeof(string));
                vd2.Expression = setColumnRTMExpression(dtCustTraSum.Columns["INV_TRATYPE"]);
                dtCustTraSum.Columns.Add(vd2);
                return dtCustTraSum;      
            }

            /// <summary>
            /// Builds the key-to-value expression only for the INV_TRATYPE column. Any other column
            /// gets string.Empty. The letters and names are passed as two parallel arrays, so 'C'
            /// pairs with fvalues[2] and 'M' pairs with fvalues[12].
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if ((dc.ColumnName.Equals("INV_TRATYPE", StringComparison.InvariantCultureIgnoreCase)))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("INV_TRATYPE", new char[] { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3], fvalues[4], fvalues[5], fvalues[6], fvalues[7], fvalues[8], fvalues[9], fvalues[10], fvalues[11], fvalues[12] }, "");
                }
                return string.Empty;
            }
            #endregion
            public InventoryTransactionSummaryReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                // The bridge object is created only to read RCBasisClass as IGV. G_V keeps that
                // reference after the using block disposes the bridge, and it is null if the
                // object does not implement IGV.
                using (Dorlevel.Forerunner.FrBridgeGlobal bb = new Dorlevel.Forerunner.FrBridgeGlobal())
                {
                    G_V = bb.RCBasisClass as RCFRBridge.IGV;
                }
            }

            /// <summary>
            /// Three phases. First it loads the type names and builds an empty pivot table seeded
            /// with one block of thirteen zero rows. Next it builds and runs one aggregate query
            /// shaped by the input flags and filters. Finally it walks the result rows, starting a
            /// new block when the item or project changes and adding each row's quantities and
            /// amounts into the row for its type letter.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                beginSetColumnRTMExpression();
                // Direct cast, so an InputData of another type throws an InvalidCastException here
                // rather than yielding null.
                IFDOfInventoryTransactionSummary rFields = (IFDOfInventoryTransactionSummary)reportdata.InputData;

                DataTable dtInvTraSum = new DataTable();
                DataTable dtInvTraSum2 = new DataTable();

                // Schema of the pivot table. The type letter and the four totals are always
                // present. The totals start at 0 and grow by addition during the fill.
                dtInvTraSum2.Columns.Add("INV_TRATYPE", typeof(string));
                dtInvTraSum2.Columns.Add("INV_RQ", typeof(double));
                dtInvTraSum2.Columns.Add("INV_RA", typeof(double));
                dtInvTraSum2.Columns.Add("INV_IQ", typeof(double));
                dtInvTraSum2.Columns.Add("INV_IA", typeof(double));

                // Item columns only in detail mode, matching DoFillRCFieldsList. In summary mode
                // the fill never touches them.
                if (!rFields.ReportWithSummary)
                {
                    dtInvTraSum2.Columns.Add("INV_CODE", typeof(string));
                    dtInvTraSum2.Columns.Add("INV_NAME", typeof(string));
                    dtInvTraSum2.Columns.Add("INV_BALANCE", typeof(double));
                    dtInvTraSum2.Columns.Add("INV_UNIT", typeof(string));
                    dtInvTraSum2.Columns.Add("INV_LASTNETPRICE", typeof(double));
                    dtInvTraSum2.Columns.Add("INV_LASTGROSSPRICE", typeof(double));
                }
                if (rFields.GroupingOnProjectCode)
                {
                    dtInvTraSum2.Columns.Add("INV_PROJECT_CODE", typeof(string));
                    dtInvTraSum2.Columns.Add("INV_PROJECT_DESC", typeof(string));
                }

                //Report
                DataRow drInvTraSum;

                // Seeds the first block as rows 0 to 12. The position of each letter in TraType2
                // is the offset used in the switch below: A is +0, C is +2, M is +12.
                char[] TraType2 = new char[] { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M' };
                for (int aba = 0; aba < TraType2.Length; aba++)
                {
                    drInvTraSum = dtInvTraSum2.NewRow();
                    drInvTraSum["INV_TRATYPE"] = TraType2[aba];
                    drInvTraSum["INV_RQ"] = 0;
                    drInvTraSum["INV_RA"] = 0;
                    drInvTraSum["INV_IQ"] = 0;
                    drInvTraSum["INV_IA"] = 0;
                    dtInvTraSum2.Rows.Add(drInvTraSum);
                }

                // _aa is the index of the first row of the current block. "__NULL__" marks that no
                // result row has been seen yet, which sends the first row down the branch that
                // fills the seeded block instead of appending a new one.
                int _aa = 0;
                string _item = "__NULL__";
                string _project = "__NULL__";
                #region SQL_CREATE
                // The command is disposed after Fill returns. Its text is assembled in pieces, and
                // each piece ends with a comma or begins with a space so the next piece can follow
                // directly.
                using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // Summary mode selects no item columns, so only the optional project columns
                    // and the aggregate columns follow "SELECT".
                    if (rFields.ReportWithSummary)
                        command.CommandText += "SELECT ";
                    else
                    {
                        command.CommandText += "SELECT STOKANA.STOK_KODU INV_CODE, STOKANA.STOK_ADI INV_NAME,";
                        // IsNull wrapping turns missing last prices into 0.
                        command.CommandText += RCDBCoreLib.RCDBIsNull("STOKANA.SON_GIR_NET_FIAT", "0") + " INV_LASTNETPRICE, " + RCDBCoreLib.RCDBIsNull("STOKANA.SON_GIR_BR_FIAT", "0") + " INV_LASTGROSSPRICE,";
                        // Balance is the stock master's total receipt quantity minus its total
                        // issue quantity, or 0 when either is null. Example: 120 received and 45
                        // issued gives 75.
                        command.CommandText += RCDBCoreLib.RCDBIsNull("(STOKANA.TOP_GIRIS_MIK - STOKANA.TOP_CIKIS_MIK)", "0") + " INV_BALANCE, STOKANA.OLCU_BR1 INV_UNIT,";
                    }
                    if (rFields.GroupingOnProjectCode)
                    {
                        command.CommandText += " PROJE.PROJE_KODU INV_PROJECT_CODE, PROJE.PROJE_ACIKLAMA INV_PROJECT_DESC,";
                    }
                    // STHAR_GCKOD becomes INV_RI, which the fill tests for 'G' (receipt side) or
                    // 'C' (issue side). STHAR_HTUR becomes INV_TRATYPE, the letter that picks the
                    // row within a block.
                    command.CommandText += " STHAR_GCKOD INV_RI, STHAR_HTUR INV_TRATYPE,";
                    // Four aggregates for each group. Example with two lines, quantity 2 at
                    // STHAR_NF 5 and quantity 3 at STHAR_NF 4: INV_QTY is 5, INV_AMOUNT is
                    // 2×5+3×4=22 and INV_C_AMOUNT is 5+4=9. INV_PC_AMOUNT is the same product sum
                    // built with STHAR_IAF.
                    command.CommandText += RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK)", "0") + " INV_QTY, " + RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK * STHAR_NF)", "0") + " INV_AMOUNT,";
                    command.CommandText += RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK * STHAR_IAF)", "0") + " INV_PC_AMOUNT, " + RCDBCoreLib.RCDBIsNull("SUM(STHAR_NF)", "0") + " INV_C_AMOUNT";

                    // Only items with transactions: an inner join from STHAR to STOKANA. The stock
                    // master condition and ApplyFilter's conditions go inside the ON clause, and
                    // the transaction filters go into the WHERE clause further down.
                    if (rFields.ListInventoryThatOnlyHaveTransaction)
                    {
                        command.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STHAR") + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("STOKANA") + " ON ((STOKANA.STOK_KODU = STHAR.STOK_KODU)";
                        command.CommandText += " AND (STOKANA.DEPO_KODU = 0)";

                        ApplyFilter(command, rFields);
                        // Closes the parenthesis opened after ON.
                        command.CommandText += ")";
                    }
                    else
                    {
                        // All items: STOKANA is left-joined to STHAR, so every stock master row
                        // survives. The transaction filters below are placed in the ON clause. A
                        // WHERE test on STHAR columns would drop items whose joined transaction
                        // columns are null.
                        command.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STOKANA") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("STHAR") + " ON ((STOKANA.STOK_KODU = STHAR.STOK_KODU)";

                        // The date filter applies only when both bounds are set. BETWEEN includes
                        // both ends. With a single bound no date filter is added.
                        if (RCCoreLibrary.Assigned(rFields.TraLowerDate) && RCCoreLibrary.Assigned(rFields.TraUpperDate))
                        {
                            command.CommandText += " AND (STHAR_TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                            // The Contains check keeps a parameter name from being added twice to
                            // the command, even where its placeholder text is emitted.
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                                command.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), rFields.TraLowerDate);
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                                command.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), rFields.TraUpperDate);
                        }

                        // Lower and upper bounds on the type letter are independent, so either one
                        // alone narrows the range. The bound is converted through
                        // DBInventoryTransactionType and sent as a char parameter.
                        if (RCCoreLibrary.Assigned(rFields.IncludeBeginType))
                        {
                            command.CommandText += " AND (STHAR_HTUR >= " + RCDBCoreLib.GetParam("INCLUDEBEGINTYPE") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEBEGINTYPE")))
                                command.AddParameter("INCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(rFields.IncludeBeginType).ObjectValue);
                        }

                        if (RCCoreLibrary.Assigned(rFields.IncludeEndType))
                        {
                            command.CommandText += " AND (STHAR_HTUR <= " + RCDBCoreLib.GetParam("INCLUDEENDTYPE") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEENDTYPE")))
                                command.AddParameter("INCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(rFields.IncludeEndType).ObjectValue);
                        }

                        // The exclusion range needs both bounds. It removes letters from begin
                        // through end inclusive.
                        if (RCCoreLibrary.Assigned(rFields.ExcludeBeginType) && RCCoreLibrary.Assigned(rFields.ExcludeEndType))
                        {
                            command.CommandText += " AND NOT (STHAR_HTUR BETWEEN " + RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE") + " AND " + RCDBCoreLib.GetParam("EXCLUDEENDTYPE") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE")))
                                command.AddParameter("EXCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(rFields.ExcludeBeginType).ObjectValue);
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEENDTYPE")))
                                command.AddParameter("EXCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(rFields.ExcludeEndType).ObjectValue);
                        }

                        // Without branches, transactions are restricted to the current logon's
                        // segment value. The parameter type is taken from that value's runtime
                        // type.
                        if (!rFields.IncludeBranches)
                        {
                            command.CommandText += " AND (STHAR.SUBE_KODU = " + RCDBCoreLib.GetParam("PACKAGESEGMENTVALUE") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("PACKAGESEGMENTVALUE")))
                                command.AddParameter("PACKAGESEGMENTVALUE", DBTypeConvert.FromType(LogonDetail.currentLogonDetail.PackageSegmentValue.GetType()), LogonDetail.currentLogonDetail.PackageSegmentValue);
                        }

                        // The warehouse filter is skipped when the code is unassigned or is "0".
                        if (RCCoreLibrary.Assigned(rFields.WarehouseCode) && rFields.WarehouseCode != "0")
                            ApplyMultipleOrSingleFilter(command, "STHAR", "DEPO_KODU", rFields.WarehouseCode);

                        // Without project grouping, the project filter goes here with ProjectCode
                        // passed as it stands. With grouping it is applied in the project join
                        // below instead.
                        if (!rFields.GroupingOnProjectCode)
                            ApplyMultipleOrSingleFilter(command, "STHAR", "PROJE_KODU", rFields.ProjectCode);

                        if (RCCoreLibrary.Assigned(rFields.SalesManCodeLowerBound))
                        {
                            command.CommandText += " AND (STHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                                command.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(string)), rFields.SalesManCodeLowerBound);
                        }
                        if (RCCoreLibrary.Assigned(rFields.SalesManCodeUpperBound))
                        {
                            command.CommandText += " AND (STHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                                command.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(string)), rFields.SalesManCodeUpperBound);
                        }
                        // Closes the ON clause opened at the left outer join.
                        command.CommandText += ")";
                    }

                    // With project grouping and a project code, an inner join drops transactions
                    // without a matching project, and the code filter sits in its ON clause.
                    // Without a code, a left outer join keeps such rows, and their project columns
                    // come back null.
                    if (rFields.GroupingOnProjectCode)
                    {
                        if (RCCoreLibrary.Assigned(rFields.ProjectCode))
                        {
                            command.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = STHAR.PROJE_KODU";
                            ApplyMultipleOrSingleFilter(command, "STHAR", "PROJE_KODU", rFields.ProjectCode);
                            command.CommandText += ")";
                        }
                        else
                            command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = STHAR.PROJE_KODU)";
                    }
                    
                    if (rFields.ListInventoryThatOnlyHaveTransaction)
                    {
                        // "(1 = 1)" lets every following condition start with AND, whichever of
                        // them are present.
                        command.CommandText += " WHERE (1 = 1) ";

                        // Same transaction filters as the left-join branch. With an inner join,
                        // placing them in WHERE gives the same rows as placing them in ON.
                        if (RCCoreLibrary.Assigned(rFields.TraLowerDate) && RCCoreLibrary.Assigned(rFields.TraUpperDate))
                        {
                            command.CommandText += " AND (STHAR_TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                                command.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), rFields.TraLowerDate);
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                                command.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), rFields.TraUpperDate);
                        }

                        if (RCCoreLibrary.Assigned(rFields.IncludeBeginType))
                        {
                            command.CommandText += " AND (STHAR_HTUR >= " + RCDBCoreLib.GetParam("INCLUDEBEGINTYPE") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEBEGINTYPE")))
                                command.AddParameter("INCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(rFields.IncludeBeginType).ObjectValue);
                        }

                        if (RCCoreLibrary.Assigned(rFields.IncludeEndType))
                        {
                            command.CommandText += " AND (STHAR_HTUR <= " + RCDBCoreLib.GetParam("INCLUDEENDTYPE") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEENDTYPE")))
                                command.AddParameter("INCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(rFields.IncludeEndType).ObjectValue);
                        }

                        if (RCCoreLibrary.Assigned(rFields.ExcludeBeginType) && RCCoreLibrary.Assigned(rFields.ExcludeEndType))
                        {
                            command.CommandText += " AND NOT (STHAR_HTUR BETWEEN " + RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE") + " AND " + RCDBCoreLib.GetParam("EXCLUDEENDTYPE") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE")))
                                command.AddParameter("EXCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(rFields.ExcludeBeginType).ObjectValue);
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEENDTYPE")))
                                command.AddParameter("EXCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(rFields.ExcludeEndType).ObjectValue);
                        }

                        if (!rFields.IncludeBranches)
                        {
                            command.CommandText += " AND (STHAR.SUBE_KODU = " + RCDBCoreLib.GetParam("PACKAGESEGMENTVALUE") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("PACKAGESEGMENTVALUE")))
                                command.AddParameter("PACKAGESEGMENTVALUE", DBTypeConvert.FromType(LogonDetail.currentLogonDetail.PackageSegmentValue.GetType()), LogonDetail.currentLogonDetail.PackageSegmentValue);
                        }

                        if (RCCoreLibrary.Assigned(rFields.WarehouseCode) && rFields.WarehouseCode != "0")
                            ApplyMultipleOrSingleFilter(command, "STHAR", "DEPO_KODU", rFields.WarehouseCode);

                        // Unlike the left-join branch, this project filter also requires an
                        // assigned ProjectCode.
                        if (!rFields.GroupingOnProjectCode && RCCoreLibrary.Assigned(rFields.ProjectCode))
                            ApplyMultipleOrSingleFilter(command, "STHAR", "PROJE_KODU", rFields.ProjectCode);

                        if (RCCoreLibrary.Assigned(rFields.SalesManCodeLowerBound))
                        {
                            command.CommandText += " AND (STHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                                command.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(string)), rFields.SalesManCodeLowerBound);
                        }
                        if (RCCoreLibrary.Assigned(rFields.SalesManCodeUpperBound))
                        {
                            command.CommandText += " AND (STHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
                            if (!command.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                                command.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(string)), rFields.SalesManCodeUpperBound);
                        }
                    }
                    else
                    {
                        // In the left-join case the WHERE clause holds only stock master
                        // conditions, so items without transactions are not removed.
                        command.CommandText += " WHERE (1 = 1) ";
                        command.CommandText += " AND (STOKANA.DEPO_KODU = 0)"; 

                        ApplyFilter(command, rFields);
                    }

                    // The detail GROUP BY lists every non-aggregated column in the SELECT list.
                    // Ordering by item code, then project, keeps each item's rows adjacent. The
                    // fill needs this, because it starts a new block whenever the code changes,
                    // and interleaved rows would split one item over several blocks.
                    if (!rFields.ReportWithSummary)
                    {
                        command.CommandText += " GROUP BY STOKANA.STOK_KODU, STOKANA.STOK_ADI, STHAR_HTUR, STHAR_GCKOD, STOKANA.SON_GIR_NET_FIAT, STOKANA.SON_GIR_BR_FIAT,";
                        command.CommandText += " STOKANA.TOP_GIRIS_MIK, STOKANA.TOP_CIKIS_MIK, STOKANA.OLCU_BR1";
                        if (rFields.GroupingOnProjectCode)
                        {
                            command.CommandText += ", PROJE.PROJE_KODU, PROJE.PROJE_ACIKLAMA";
                            command.CommandText += " ORDER BY STOKANA.STOK_KODU, PROJE.PROJE_KODU";
                        }
                        else
                            command.CommandText += " ORDER BY STOKANA.STOK_KODU";
                    }
                    else
                    {
                        // Summary mode groups only by type letter and direction, plus project when
                        // grouping on it. Ordering by project keeps each project's rows adjacent
                        // for the same block logic. Without project grouping all rows go to one
                        // block, so no order is needed.
                        command.CommandText += " GROUP BY STHAR_HTUR, STHAR_GCKOD";
                        if (rFields.GroupingOnProjectCode)
                        {
                            command.CommandText += ", PROJE.PROJE_KODU, PROJE.PROJE_ACIKLAMA";
                            command.CommandText += " ORDER BY PROJE.PROJE_KODU";
                        }
                    }
                    dtInvTraSum = Fill(command);
                }
                #endregion
                #region DATA_FILL
                // Each result row is one aggregate for an item and/or project, a type letter and a
                // direction. The branches first decide which block is current by moving _aa, then
                // the switch adds the row into row _aa plus the letter's offset.
                foreach (DataRow dp in dtInvTraSum.Rows)
                {
                    if (!rFields.ReportWithSummary)
                    {
                        // After the first row, a new block starts when the item code changes, or
                        // when the project code changes while grouping on project.
                        if (_item != "__NULL__")
                        {
                            if (dp["INV_CODE"].ToString() != _item || (rFields.GroupingOnProjectCode && dp["INV_PROJECT_CODE"].ToString() != _project))
                            {
                                _item = dp["INV_CODE"].ToString();
                                if (rFields.GroupingOnProjectCode)
                                    _project = dp["INV_PROJECT_CODE"].ToString();

                                // _aa is advanced before the new block is appended, so it points
                                // at the block's first row. Example: the second item gets _aa 13
                                // and rows 13 to 25, and a type D row for it lands in row 16.
                                _aa += TraType2.Length;
                                for (int aba = 0; aba < TraType2.Length; aba++)
                                {
                                    drInvTraSum = dtInvTraSum2.NewRow();
                                    drInvTraSum["INV_TRATYPE"] = TraType2[aba];
                                    drInvTraSum["INV_RQ"] = 0;
                                    drInvTraSum["INV_RA"] = 0;
                                    drInvTraSum["INV_IQ"] = 0;
                                    drInvTraSum["INV_IA"] = 0;
                                    // Item details are copied into every row of the new block,
                                    // which lets the item footer read them with First.
                                    drInvTraSum["INV_CODE"] = dp["INV_CODE"];
                                    drInvTraSum["INV_NAME"] = dp["INV_NAME"];
                                    drInvTraSum["INV_BALANCE"] = dp["INV_BALANCE"];
                                    drInvTraSum["INV_UNIT"] = dp["INV_UNIT"];
                                    drInvTraSum["INV_LASTNETPRICE"] = dp["INV_LASTNETPRICE"];
                                    drInvTraSum["INV_LASTGROSSPRICE"] = dp["INV_LASTGROSSPRICE"];
                                    if (rFields.GroupingOnProjectCode)
                                    {

                                        drInvTraSum["INV_PROJECT_CODE"] = dp["INV_PROJECT_CODE"].ToString();
                                        drInvTraSum["INV_PROJECT_DESC"] = dp["INV_PROJECT_DESC"].ToString();
                                    }
                                    dtInvTraSum2.Rows.Add(drInvTraSum);
                                }
                            }
                        }
                        else
                        {
                            // First result row: nothing is appended. Its item and project details
                            // are written into the thirteen seeded rows, the only rows present at
                            // this point.
                            for (int aba = 0; aba < dtInvTraSum2.Rows.Count; aba++)
                            {
                                dtInvTraSum2.Rows[aba]["INV_CODE"] = dp["INV_CODE"];
                                dtInvTraSum2.Rows[aba]["INV_NAME"] = dp["INV_NAME"];
                                dtInvTraSum2.Rows[aba]["INV_BALANCE"] = dp["INV_BALANCE"];
                                dtInvTraSum2.Rows[aba]["INV_UNIT"] = dp["INV_UNIT"];
                                dtInvTraSum2.Rows[aba]["INV_LASTNETPRICE"] = dp["INV_LASTNETPRICE"];
                                dtInvTraSum2.Rows[aba]["INV_LASTGROSSPRICE"] = dp["INV_LASTGROSSPRICE"];
                                if (rFields.GroupingOnProjectCode)
                                {

                                    dtInvTraSum2.Rows[aba]["INV_PROJECT_CODE"] = dp["INV_PROJECT_CODE"].ToString();
                                    dtInvTraSum2.Rows[aba]["INV_PROJECT_DESC"] = dp["INV_PROJECT_DESC"].ToString();
                                }
                            }
                            // Recording the first row's item and project means a later row with
                            // the same keys adds into this block instead of starting a new one.
                            _item = dp["INV_CODE"].ToString();
                            if (rFields.GroupingOnProjectCode)
                                _project = dp["INV_PROJECT_CODE"].ToString();
                        }
                    }
                    else if (rFields.GroupingOnProjectCode && _project != "__NULL__")
                    {
                        if (rFields.GroupingOnProjectCode && dp["INV_PROJECT_CODE"].ToString() != _project)
                        {
                            _project = dp["INV_PROJECT_CODE"].ToString();
                            _aa += TraType2.Length;
                            for (int aba = 0; aba < TraType2.Length; aba++)
                            {
                                drInvTraSum = dtInvTraSum2.NewRow();
                                drInvTraSum["INV_TRATYPE"] = TraType2[aba];
                                drInvTraSum["INV_RQ"] = 0;
                                drInvTraSum["INV_RA"] = 0;
                                drInvTraSum["INV_IQ"] = 0;
                                drInvTraSum["INV_IA"] = 0;

                                drInvTraSum["INV_PROJECT_CODE"] = dp["INV_PROJECT_CODE"].ToString();
                                drInvTraSum["INV_PROJECT_DESC"] = dp["INV_PROJECT_DESC"].ToString();

                                dtInvTraSum2.Rows.Add(drInvTraSum);
                            }
                        }
                    }
                    else if (rFields.GroupingOnProjectCode)
                    {
                        for (int aba = 0; aba < dtInvTraSum2.Rows.Count; aba++)
                        {
                            dtInvTraSum2.Rows[aba]["INV_PROJECT_CODE"] = dp["INV_PROJECT_CODE"].ToString();
                            dtInvTraSum2.Rows[aba]["INV_PROJECT_DESC"] = dp["INV_PROJECT_DESC"].ToString();

                        }
                        _project = dp["INV_PROJECT_CODE"].ToString();
                    }

                    // Picks the row offset from the type letter. A letter outside A to M, or a
                    // null type from an item without transactions in the left-join query, matches
                    // no case, so that row only opens or fills its block.
                    switch (dp["INV_TRATYPE"].ToString())
                    {
                        case "A":
                            // Direction 'G' adds into the receipt quantity and amount columns, and
                            // 'C' into the issue columns. Any other direction adds nothing. Each
                            // total is rebuilt by parsing the cell's current text back to a double
                            // and adding the new value.
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                // Example: a first block with INV_RQ 0 and a row with INV_QTY 4
                                // and INV_AMOUNT 40 leaves INV_RQ 4 and INV_RA 40 in row 0. A
                                // second such row makes them 8 and 80.
                                dtInvTraSum2.Rows[_aa]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                        case "B":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 1]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 1]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 1]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 1]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 1]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 1]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 1]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 1]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                        case "C":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 2]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 2]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 2]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 2]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 2]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 2]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 2]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 2]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                        case "D":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 3]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 3]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 3]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 3]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 3]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 3]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 3]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 3]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                        case "E":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 4]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 4]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                // Type E adds INV_C_AMOUNT, the plain sum of STHAR_NF, rather than
                                // the quantity-times-price sum used by the other letters.
                                dtInvTraSum2.Rows[_aa + 4]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 4]["INV_RA"].ToString()) + double.Parse(dp["INV_C_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 4]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 4]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 4]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 4]["INV_IA"].ToString()) + double.Parse(dp["INV_C_AMOUNT"].ToString());
                            }
                            break;
                        case "F":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 5]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 5]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 5]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 5]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 5]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 5]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 5]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 5]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                        case "G":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 6]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 6]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 6]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 6]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 6]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 6]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                // For types G through K, issue amounts take INV_PC_AMOUNT when
                                // G_V.PrivateCosting is set and INV_AMOUNT otherwise. Their
                                // receipt amounts always use INV_AMOUNT.
                                if (G_V.PrivateCosting)
                                    dtInvTraSum2.Rows[_aa + 6]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 6]["INV_IA"].ToString()) + double.Parse(dp["INV_PC_AMOUNT"].ToString());
                                else
                                    dtInvTraSum2.Rows[_aa + 6]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 6]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                        case "H":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 7]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 7]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 7]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 7]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 7]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 7]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                if (G_V.PrivateCosting)
                                    dtInvTraSum2.Rows[_aa + 7]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 7]["INV_IA"].ToString()) + double.Parse(dp["INV_PC_AMOUNT"].ToString());
                                else
                                    dtInvTraSum2.Rows[_aa + 7]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 7]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                        case "I":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 8]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 8]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 8]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 8]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 8]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 8]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                if (G_V.PrivateCosting)
                                    dtInvTraSum2.Rows[_aa + 8]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 8]["INV_IA"].ToString()) + double.Parse(dp["INV_PC_AMOUNT"].ToString());
                                else
                                    dtInvTraSum2.Rows[_aa + 8]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 8]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                        case "J":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 9]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 9]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 9]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 9]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 9]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 9]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                if (G_V.PrivateCosting)
                                    dtInvTraSum2.Rows[_aa + 9]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 9]["INV_IA"].ToString()) + double.Parse(dp["INV_PC_AMOUNT"].ToString());
                                else
                                    dtInvTraSum2.Rows[_aa + 9]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 9]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                        case "K":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 10]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 10]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                dtInvTraSum2.Rows[_aa + 10]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 10]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 10]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 10]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                if (G_V.PrivateCosting)
                                    dtInvTraSum2.Rows[_aa + 10]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 10]["INV_IA"].ToString()) + double.Parse(dp["INV_PC_AMOUNT"].ToString());
                                else
                                    dtInvTraSum2.Rows[_aa + 10]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 10]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                        case "L":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 11]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 11]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                // For types L and M, the PrivateCosting switch applies on the
                                // receipt side as well as the issue side.
                                if (G_V.PrivateCosting)
                                    dtInvTraSum2.Rows[_aa + 11]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 11]["INV_RA"].ToString()) + double.Parse(dp["INV_PC_AMOUNT"].ToString());
                                else
                                    dtInvTraSum2.Rows[_aa + 11]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 11]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 11]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 11]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                if (G_V.PrivateCosting)
                                    dtInvTraSum2.Rows[_aa + 11]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 11]["INV_IA"].ToString()) + double.Parse(dp["INV_PC_AMOUNT"].ToString());
                                else
                                    dtInvTraSum2.Rows[_aa + 11]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 11]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                        case "M":
                            if (dp["INV_RI"].ToString() == "G")
                            {
                                dtInvTraSum2.Rows[_aa + 12]["INV_RQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 12]["INV_RQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                if (G_V.PrivateCosting)
                                    dtInvTraSum2.Rows[_aa + 12]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 12]["INV_RA"].ToString()) + double.Parse(dp["INV_PC_AMOUNT"].ToString());
                                else
                                    dtInvTraSum2.Rows[_aa + 12]["INV_RA"] = double.Parse(dtInvTraSum2.Rows[_aa + 12]["INV_RA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            else if (dp["INV_RI"].ToString() == "C")
                            {
                                dtInvTraSum2.Rows[_aa + 12]["INV_IQ"] = double.Parse(dtInvTraSum2.Rows[_aa + 12]["INV_IQ"].ToString()) + double.Parse(dp["INV_QTY"].ToString());
                                if (G_V.PrivateCosting)
                                    dtInvTraSum2.Rows[_aa + 12]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 12]["INV_IA"].ToString()) + double.Parse(dp["INV_PC_AMOUNT"].ToString());
                                else
                                    dtInvTraSum2.Rows[_aa + 12]["INV_IA"] = double.Parse(dtInvTraSum2.Rows[_aa + 12]["INV_IA"].ToString()) + double.Parse(dp["INV_AMOUNT"].ToString());
                            }
                            break;
                    }
                }
                #endregion

                // The localized name column is added after the fill, once every row has its
                // letter. It is computed from INV_TRATYPE, so it needs no values of its own. The
                // same table instance is then returned to DoGetDataTable.
                arrangeDataTableRTMColumns(dtInvTraSum2);

                return dtInvTraSum2;
            }
        }
        #endregion
    }
}
