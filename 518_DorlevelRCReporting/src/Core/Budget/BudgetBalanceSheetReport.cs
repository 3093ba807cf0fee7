/*
 * Builds a budget balance sheet report that sets planned against realised amounts, split into an
 * asset side and a resource side and then by account-code prefixes. DoGetDataTable picks one of
 * three nested data managers by the input's DetailType. Each one runs a SQL aggregate over budget
 * value rows for the chosen budget and term, adds placeholder columns, and writes signed plan and
 * actual totals into every row. DoFillRCFieldsList declares fields in a matching layout, and
 * DoFillGroupingInformation nests groups on AKTIF_PASIF, ANAKOD and, outside Summary mode,
 * GRUPKOD, using header and footer cells built by the private helpers. Those helpers read the
 * caption fields, so DoAddManualLanguageResource must have filled them first; they also shift
 * positions and spans by one in Summary mode, whose layout has fewer leading columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Text;
using Dorlevel.Reporting;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Localization;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Style;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.RCReporting.Common;
using ColumnCatalog = RCReporting.Common.ColumnCatalog;

namespace Dorlevel.RCReporting.Core.Budget
{
    /// <summary>
    /// Every layout choice below depends on the DetailType of the IFDOfBudgetBalanceSheet in
    /// GetReportData.InputData. The helpers cast InputData directly, so any other input type raises
    /// InvalidCastException.
    /// </summary>
    public class BudgetBalanceSheetReport : Dorlevel.ReportingService.RCStandardReport
    {
        #region Members
        /// <summary>
        /// Localized captions used inside the RDL expressions of the AKTIF_PASIF group. They stay
        /// null until DoAddManualLanguageResource assigns them, and reading Caption before then
        /// throws NullReferenceException.
        /// </summary>
        CaptionResource ACTIVE;
        CaptionResource PASSIVE;
        CaptionResource RESOURCES;
        CaptionResource ASSETS;
        CaptionResource ASSETS_SUM;
        CaptionResource RESOURCES_SUM;
        CaptionResource PROFIT;
        CaptionResource LOSS;
        #endregion Members

        #region Constructor
        /// <summary>
        /// No extra setup here; the caption fields are filled only by the
        /// DoAddManualLanguageResource override.
        /// </summary>
        public BudgetBalanceSheetReport(ReportData reportData, int ReportId)
            : base(reportData, ReportId)
        {}
        #endregion Constructor
        #region Footers and Headers
        /// <summary>
        /// Builds the AKTIF_PASIF group footer. Entries with first argument 0 hold the profit/loss
        /// label and the balancing difference for plan and actual. Entries with first argument 1
        /// hold the side label and the side's grand total including that difference. Difference
        /// cells are blue and side totals red.
        /// </summary>
        private FooterFieldDatas GetActivePassiveFooter()
        {
            FooterFieldDatas footerDataList = new FooterFieldDatas();
            // Label rule, tested first on the plan total and then on the actual total: a positive
            // total in the P group shows PROFIT, a negative total in the A group shows LOSS,
            // otherwise the cell is blank. The totals are assets minus resources, so A=1000 and
            // P=800 give +200 and the P footer reads PROFIT.
            String customExp = String.Format("=IIF( (Fields!{1}.Value>0) and (Fields!{0}.Value=\"P\"),\"{2}\",IIF( (Fields!{1}.Value<0) and (Fields!{0}.Value=\"A\"),\"{3}\",IIF( (Fields!{4}.Value>0) and (Fields!{0}.Value=\"P\"),\"{2}\",IIF( (Fields!{4}.Value<0) and (Fields!{0}.Value=\"A\"),\"{3}\",\"\"))))", new object[] { "AKTIF_PASIF", "TAHMIN_TOPLAM", PROFIT.Caption, LOSS.Caption, "GERCEK_TOPLAM" });

            // The Summary layout has one leading column fewer, so every position and span here is
            // one smaller than in Detailed or ComponentBased mode: position 1 with span 2 against
            // position 2 with span 3.
            int Row = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 1 : 2;
            int ColumnSpan = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 2 : 3;
            footerDataList.AddFooterField(0, Row,
                this.RCRDLExpressionFactory.CreateCustomRDLExpression(customExp), ColumnSpan);

            Row = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 2 : 3;
            // Shows the plan difference, as an absolute value, only on the side where the label
            // rule fires, and 0 elsewhere. The negative section of the format string has no minus
            // sign, so negative amounts print unsigned. Continuing the example, the P footer shows
            // 200.00 and the A footer 0.00.
            customExp = String.Format("=Format(IIF(((Fields!{1}.Value>0) and (Fields!{0}.Value=\"P\")) or ((Fields!{1}.Value<0) and (Fields!{0}.Value=\"A\")), abs(Fields!{1}.Value), 0),\"#,##0.00;#,##0.00;0.00;''\")", "AKTIF_PASIF", "TAHMIN_TOPLAM");
            FooterFieldData fieldData = footerDataList.AddFooterField(0, Row, this.RCRDLExpressionFactory.CreateCustomRDLExpression(customExp));

            fieldData.CellStyle.TextColor = (RCColor)Color.Blue;
            fieldData.CellStyle.FontWeight = "Bold";
            fieldData.CellStyle.TextAlign = "Right";

            // Same rule applied to the actual total GERCEK_TOPLAM, placed one position further
            // right with the wider span.
            customExp = String.Format("=Format(IIF(((Fields!{1}.Value>0) and (Fields!{0}.Value=\"P\")) or ((Fields!{1}.Value<0) and (Fields!{0}.Value=\"A\")), abs(Fields!{1}.Value), 0),\"#,##0.00;#,##0.00;0.00;''\")", "AKTIF_PASIF", "GERCEK_TOPLAM");
            ColumnSpan = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 2 : 3;
            Row = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 3 : 4;
            fieldData = footerDataList.AddFooterField(0, Row, this.RCRDLExpressionFactory.CreateCustomRDLExpression(customExp), ColumnSpan);

            fieldData.CellStyle.TextColor = (RCColor)Color.Blue;
            fieldData.CellStyle.FontWeight = "Bold";
            fieldData.CellStyle.TextAlign = "Right";

            Row = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 1 : 2;
            ColumnSpan = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 2 : 3;
            // Labels the side total as the assets sum or the resources sum, depending on the group
            // value.
            customExp = String.Format("=IIF(Fields!{0}.Value=\"A\", \"{1}\", \"{2}\")", "AKTIF_PASIF", ASSETS_SUM.Caption, RESOURCES_SUM.Caption);
            footerDataList.AddFooterField(1, Row, this.RCRDLExpressionFactory.CreateCustomRDLExpression(customExp), ColumnSpan);

            Row = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 2 : 3;
            // Plan side total: the group's Sum of TAHMINLENEN plus the absolute plan difference
            // when the difference belongs on this side, so both sides balance. In the example the
            // P side gives 800 + 200 = 1000, matching the A side's 1000. CDbl forces numeric
            // addition of the two parts.
            customExp = String.Format("=Format(IIF((((Fields!{1}.Value>0) and (Fields!{0}.Value=\"P\")) or ((Fields!{1}.Value<0) and (Fields!{0}.Value=\"A\"))), CDbl(abs(Fields!{1}.Value))+CDbl(Sum(Fields!{2}.Value)),Sum(Fields!{2}.Value)),\"#,##0.00;#,##0.00;0.00;''\")", new object[] { "AKTIF_PASIF", "TAHMIN_TOPLAM", "TAHMINLENEN" });
            fieldData = footerDataList.AddFooterField(1, Row, this.RCRDLExpressionFactory.CreateCustomRDLExpression(customExp));

            fieldData.CellStyle.TextColor = (RCColor)Color.Red;
            fieldData.CellStyle.FontWeight = "Bold";
            fieldData.CellStyle.TextAlign = "Right";

            Row = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 2 : 3;
            // Actual side total, built the same way from GERCEK_TOPLAM and GERCEKLESEN.
            customExp = String.Format("=Format(IIF((((Fields!{1}.Value>0) and (Fields!{0}.Value=\"P\")) or ((Fields!{1}.Value<0) and (Fields!{0}.Value=\"A\"))), CDbl(abs(Fields!{1}.Value))+CDbl(Sum(Fields!{2}.Value)),Sum(Fields!{2}.Value)),\"#,##0.00;#,##0.00;0.00;''\")", new object[] { "AKTIF_PASIF", "GERCEK_TOPLAM", "GERCEKLESEN" });

            ColumnSpan = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 2 : 3;
            Row = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 3 : 4;
            fieldData = footerDataList.AddFooterField(1, Row, this.RCRDLExpressionFactory.CreateCustomRDLExpression(customExp), ColumnSpan);

            fieldData.CellStyle.TextColor = (RCColor)Color.Red;
            fieldData.CellStyle.FontWeight = "Bold";
            fieldData.CellStyle.TextAlign = "Right";

            return footerDataList;
        }

        /// <summary>
        /// Builds the AKTIF_PASIF group header. The first two entries switch between the
        /// active/passive and assets/resources captions by group value. Two entries with first
        /// argument 1 place expressions from CreateCustomRDLExpression(45, ...) at positions that
        /// move with the detail type.
        /// </summary>
        private FooterFieldDatas GetActivePassiveHeader()
        {
            FooterFieldDatas headerDataList = new FooterFieldDatas();
            #region Header of Report
            string customExp = string.Format("=IIF(Fields!{0}.Value=\"A\", \"{1}\", \"{2}\")", "AKTIF_PASIF", ACTIVE.Caption, PASSIVE.Caption);
            // The side caption spans 1 cell in Summary mode and 2 otherwise, matching the one
            // extra leading column of the detailed layouts.
            int ColumnSpan = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 1 : 2;
            headerDataList.AddFooterField(0, 0,
                this.RCRDLExpressionFactory.CreateCustomRDLExpression(customExp), ColumnSpan);

            customExp = string.Format("=IIF(Fields!{0}.Value=\"A\", \"{1}\", \"{2}\")", "AKTIF_PASIF", ASSETS.Caption, RESOURCES.Caption);
            headerDataList.AddFooterField(0, 1,
                this.RCRDLExpressionFactory.CreateCustomRDLExpression(customExp));
            #endregion Header of Report
            #region Footer of Report
            // Positions are 2 and 4 in Summary mode and 4 and 7 otherwise. They are fixed numbers
            // per mode, so changing the field list in DoFillRCFieldsList may require adjusting
            // them.
            int Index = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 2 : 4;
            headerDataList.AddFooterField(1, Index, this.RCRDLExpressionFactory.CreateCustomRDLExpression(45, 517));

            Index = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 4 : 7;
            headerDataList.AddFooterField(1, Index, this.RCRDLExpressionFactory.CreateCustomRDLExpression(45, 645));
            #endregion Footer of Report
            return headerDataList;
        }

        /// <summary>
        /// Header of the ANAKOD group: code, name and the group sums of planned and realised
        /// amounts. Index first serves as the span of the code and planned cells, then grows by one
        /// for the realised cell.
        /// </summary>
        private FooterFieldDatas GetLedgerHeader()
        {
            FooterFieldDatas headerDataList = new FooterFieldDatas();

            int Index = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 1 : 2;
            headerDataList.AddFooterField(0, 0,
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ANAKOD"]), Index);
            headerDataList.AddFooterField(0, 1,
                this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ANAKOD_ISIM"]));
            headerDataList.AddFooterField(0, 2,
                this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["TAHMINLENEN"], RCRDLFunctions.Sum), Index);
            Index = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 2 : 3;
            headerDataList.AddFooterField(0, 3,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["GERCEKLESEN"], RCRDLFunctions.Sum), Index);
            return headerDataList;
        }

        /// <summary>
        /// Footer of the ANAKOD group repeats the main account name and both sums. Index moves each
        /// cell one place right outside Summary mode, and Row is passed as the span of the two sum
        /// cells.
        /// </summary>
        private FooterFieldDatas GetLedgerFooter()
        {
            FooterFieldDatas footerDataList = new FooterFieldDatas();

            int Index = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 1 : 2;
            footerDataList.AddFooterField(0, Index, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ANAKOD_ISIM"]));

            Index = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 2 : 3;
            int Row = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 2 : 3;
            footerDataList.AddFooterField(0, Index,
                this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["TAHMINLENEN"], RCRDLFunctions.Sum), Row);

            Index = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType == ReportDetailType.Summary ? 3 : 4;
            footerDataList.AddFooterField(0, Index,
                this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["GERCEKLESEN"], RCRDLFunctions.Sum), Row);

            return footerDataList;
        }
        #endregion Footers and Headers
        #region Code for group
        /// <summary>
        /// Header of the GRUPKOD group. It is built only outside Summary mode, so its spans are the
        /// fixed non-Summary values 2 and 3 and need no DetailType check.
        /// </summary>
        FooterFieldDatas GetGroupHeader()
        {
            FooterFieldDatas headerDataList = new FooterFieldDatas();

            headerDataList.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["GRUPKOD"]), 2);

            headerDataList.AddFooterField(0, 1,
                this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["GRUPKOD_ISIM"]));
            headerDataList.AddFooterField(0, 2,
                this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["TAHMINLENEN"], RCRDLFunctions.Sum), 2);
            headerDataList.AddFooterField(0, 3,
                this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["GERCEKLESEN"], RCRDLFunctions.Sum), 3);

            return headerDataList;
        }
        #endregion Code for group
        #region Common reports base functions
        /// <summary>
        /// Calls the base first and then overwrites both row counts, so these values replace
        /// whatever the base set.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            footerRowDim.TableHeaderRowCount = -1;
            footerRowDim.TableFooterRowCount = 0;
        }

        /// <summary>
        /// Creates nested table groups in level order: AKTIF_PASIF, then ANAKOD, then GRUPKOD
        /// outside Summary mode. In each AddNewTableGroup call, the last two numbers equal the
        /// count of distinct first arguments used in that group's header and footer lists. For
        /// example, they are 2 and 2 for AKTIF_PASIF, and 1 and 0 for GRUPKOD, which has no footer.
        /// </summary>
        protected override void DoFillGroupingInformation(Dorlevel.Reporting.Grouping.RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            RCTableGroup tablecgroup;

            tablecgroup = GInfo.AddNewTableGroup(0, 2, 2);

            tablecgroup.GroupHeaderDataList = GetActivePassiveHeader();
            tablecgroup.GroupFooterDataList = GetActivePassiveFooter();
            tablecgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["AKTIF_PASIF"]);
            // PageBreakAfterActives from the input controls whether a page break follows each
            // AKTIF_PASIF group.
            tablecgroup.Grouping.PageBreakAtEnd = ((IFDOfBudgetBalanceSheet)GetReportData.InputData).PageBreakAfterActives;

            tablecgroup = GInfo.AddNewTableGroup(1, 1, 1);

            tablecgroup.GroupHeaderDataList = GetLedgerHeader();
            tablecgroup.GroupFooterDataList = GetLedgerFooter();
            tablecgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["ANAKOD"]);
            // Summary rows are already one per GRUPKOD and show it as an ordinary column, so the
            // third group level is only added when rows are finer than that.
            if (((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType != ReportDetailType.Summary)
            {
                tablecgroup = GInfo.AddNewTableGroup(2, 1, 0);
                tablecgroup.GroupHeaderDataList = GetGroupHeader();
                tablecgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["GRUPKOD"]);

            }

        }

        /// <summary>
        /// Fills the captions that the AKTIF_PASIF header and footer helpers read. Each
        /// LanguageBag.New(12, n) call yields one CaptionResource.
        /// </summary>
        protected override void DoAddManualLanguageResource(LanguageResFactory LanguageBag)
        {
            base.DoAddManualLanguageResource(LanguageBag);

            ACTIVE = LanguageBag.New(12, 556);
            PASSIVE = LanguageBag.New(12, 557);
            RESOURCES = LanguageBag.New(12, 1893);
            ASSETS = LanguageBag.New(12, 1892);
            ASSETS_SUM = LanguageBag.New(12, 811);
            RESOURCES_SUM = LanguageBag.New(12, 812);
            PROFIT = LanguageBag.New(12, 807);
            LOSS = LanguageBag.New(12, 808);
        }

        /// <summary>
        /// Recolours selected group header and footer cells. Each cell gets the object returned by
        /// CreateClone on the relevant table default, with only TextColor changed before it is
        /// assigned.
        /// </summary>
        protected override void DoFillReportStyleInfo(RCReportStyleInfo reportStyleInfo)
        {
            base.DoFillReportStyleInfo(reportStyleInfo);

            var st = reportStyleInfo.BodyPart.DetailTable.DefaultGroupHeaderCellStyle.CreateClone();
            st.TextColor = (RCColor)Color.Red;
            reportStyleInfo.BodyPart.DetailTable.SetGroupHeaderCellStyle(0, 0, st);


            st = reportStyleInfo.BodyPart.DetailTable.DefaultGroupFooterCellStyle.CreateClone();
            st.TextColor = (RCColor)Color.Red;
            reportStyleInfo.BodyPart.DetailTable.SetGroupFooterCellStyle(0, 1, st);

            //aktif pasif toplam
            st = reportStyleInfo.BodyPart.DetailTable.DefaultGroupFooterCellStyle.CreateClone();
            st.TextColor = (RCColor)Color.Blue;
            reportStyleInfo.BodyPart.DetailTable.SetGroupFooterCellStyle(0, 0, st);

            //anahesap toplam
            st = reportStyleInfo.BodyPart.DetailTable.DefaultGroupFooterCellStyle.CreateClone();
            st.TextColor = (RCColor)Color.Blue;
            reportStyleInfo.BodyPart.DetailTable.SetGroupHeaderCellStyle(1, 0, st);

            //anahesap toplam
            st = reportStyleInfo.BodyPart.DetailTable.DefaultGroupFooterCellStyle.CreateClone();
            st.TextColor = (RCColor)Color.Blue;
            reportStyleInfo.BodyPart.DetailTable.SetGroupFooterCellStyle(1, 0, st);

        }

        /// <summary>
        /// Declares report fields in FieldIndex order: positions 0 to 15 for Detailed and
        /// ComponentBased, and 0 to 10 for Summary. Each name here has a matching DataTable column:
        /// the query supplies the data columns, and the data managers add the FakeColumn and total
        /// columns afterwards.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int FieldIndex = 0;
            switch (((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType)
            {
                case ReportDetailType.Detailed:
                case ReportDetailType.ComponentBased:
                    {
                        // Detailed and ComponentBased layouts put the fields declared with true
                        // first. Account code, name and amount columns follow, separated by
                        // FakeColumn spacers of fixed width.
                        RFields.AddRCReportTextField(ColumnCatalog.Other.FakeColumn1, FieldIndex++, 12, 811).ColumnWidth = 20;
                        RFields.AddRCReportTextField("AKTIF_PASIF", FieldIndex++, true, 12, 811);
                        RFields.AddRCReportTextField("ANAKOD", FieldIndex++, true, 42, 1165);
                        RFields.AddRCReportTextField("GRUPKOD", FieldIndex++, true, 42, 1165);
                        RFields.AddRCReportTextField("GRUPKOD_ISIM", FieldIndex++, true, 42, 1165);
                        RFields.AddRCReportTextField("ANAKOD_ISIM", FieldIndex++, true, 42, 1165);
                        RFields.AddRCReportFloatPointField("GERCEK_TOPLAM", FieldIndex++, true, NDSType.Amount, 42, 1165);
                        RFields.AddRCReportFloatPointField("TAHMIN_TOPLAM", FieldIndex++, true, NDSType.Amount, 42, 1165);
                        RFields.AddRCReportTextField("HESAPKOD", FieldIndex++, 42, 1165).ColumnWidth = 60;
                        RFields.AddRCReportTextField("HESAP_ISIM", FieldIndex++, 42, 1165).ColumnWidth = 200;
                        RFields.AddRCReportFloatPointField("TAHMINLENEN", FieldIndex++, NDSType.Amount, 42, 1165).ColumnWidth = 60;
                        RFields.AddRCReportTextField(ColumnCatalog.Other.FakeColumn2, FieldIndex++, 12, 811).ColumnWidth = 75;
                        RFields.AddRCReportTextField(ColumnCatalog.Other.FakeColumn3, FieldIndex++, 12, 811).ColumnWidth = 60;
                        RFields.AddRCReportFloatPointField("GERCEKLESEN", FieldIndex++, NDSType.Amount, 42, 1165).ColumnWidth = 60;
                        RFields.AddRCReportTextField(ColumnCatalog.Other.FakeColumn4, FieldIndex++, 12, 811).ColumnWidth = 75;
                        RFields.AddRCReportTextField(ColumnCatalog.Other.FakeColumn5, FieldIndex++, 12, 811).ColumnWidth = 60;
                        break;
                    }
                // The Summary layout lists GRUPKOD and GRUPKOD_ISIM where the other layouts list
                // HESAPKOD and HESAP_ISIM, because summary rows are per two-character prefix.
                case ReportDetailType.Summary:
                    {
                        RFields.AddRCReportTextField("AKTIF_PASIF", FieldIndex++, true, 12, 811);
                        RFields.AddRCReportTextField("ANAKOD", FieldIndex++, true, 42, 1165);
                        RFields.AddRCReportTextField("ANAKOD_ISIM", FieldIndex++, true, 42, 1165);
                        RFields.AddRCReportFloatPointField("GERCEK_TOPLAM", FieldIndex++, true, NDSType.Amount, 42, 1165);
                        RFields.AddRCReportFloatPointField("TAHMIN_TOPLAM", FieldIndex++, true, NDSType.Amount, 42, 1165);
                        RFields.AddRCReportTextField("GRUPKOD", FieldIndex++, 42, 1165).ColumnWidth = 60;
                        RFields.AddRCReportTextField("GRUPKOD_ISIM", FieldIndex++, 42, 1165).ColumnWidth = 200;
                        RFields.AddRCReportFloatPointField("TAHMINLENEN", FieldIndex++, NDSType.Amount, 42, 1165).ColumnWidth = 75;
                        RFields.AddRCReportTextField(ColumnCatalog.Other.FakeColumn1, FieldIndex++, 42, 1165).ColumnWidth = 60;
                        RFields.AddRCReportFloatPointField("GERCEKLESEN", FieldIndex++, NDSType.Amount, 42, 1165).ColumnWidth = 75;
                        RFields.AddRCReportTextField(ColumnCatalog.Other.FakeColumn2, FieldIndex++, 42, 1165).ColumnWidth = 60;
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens a client session for the logon and delegates to the data manager matching
        /// DetailType. GetDataSet is called inside this using block, so the session is disposed
        /// only after the table is returned.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession clientDBSession = new ClientDBSession(GetReportData.LogonDetail, true))
            {
                switch (((IFDOfBudgetBalanceSheet)GetReportData.InputData).DetailType)
                {
                    case ReportDetailType.ComponentBased:
                        {
                            using (BudgetComponentBasedDM dataMan = new BudgetComponentBasedDM())
                            {
                                return dataMan.GetDataSet(GetReportData, RCReportFieldList);
                            }
                        }
                    case ReportDetailType.Detailed:
                        {
                            using (DetailedBalanceSheetDM dataMan = new DetailedBalanceSheetDM())
                            {
                                return dataMan.GetDataSet(GetReportData, RCReportFieldList);
                            }
                        }
                    // Summary and any DetailType not listed above use the summary query.
                    default:
                        {
                            using (SummaryBalanceSheetDM dataMan = new SummaryBalanceSheetDM())
                            {
                                return dataMan.GetDataSet(GetReportData, RCReportFieldList);
                            }
                        }
                }
            }
        }

        #endregion Common reports base functions

        #region BalanceSheetBaseDM
        /// <summary>
        /// Shared base of the three data managers. It provides the total-writing step used by the
        /// Detailed and ComponentBased managers, plus term and tax helpers built on Fill queries.
        /// </summary>
        private abstract class BalanceSheetBaseDM : NECOReportDM
        {
            /// <summary>
            /// Builds a Hashtable from term key to signed tax amount. Key 0 starts with the
            /// carry-over value from BUTCEPARAM when its code is non-empty and its value non-zero.
            /// Per-period component sums are then accumulated into the entry for termId.
            /// </summary>
            Hashtable GetTaxTable(IFDOfBudgetBalanceSheet IdBSheet)
            {
                Hashtable taxableTable = new Hashtable();
                DataTable dt = Fill("SELECT DEVIR_KDV_KODU,DEVIR_KDV_DEGER FROM BUTCEPARAM");

                // Reads the first row directly, so BUTCEPARAM must return at least one row or an
                // IndexOutOfRangeException follows.
                string devirkdvkodu = dt.Rows[0][0].ToString();
                double devirkdvtutar = Convert.ToDouble(dt.Rows[0][1]);

                if (devirkdvkodu != string.Empty && devirkdvtutar != 0)
                {
                    taxableTable.Add(0, devirkdvtutar);
                }

                // Sums P_TUTAR per DONEM_ID and HS_BLKZ, ordered by DONEM_ID.
                StringBuilder builder = new StringBuilder("SELECT DONEM_ID,PL.HS_BLKZ,SUM(P_TUTAR) FROM TBLBUTCEBILESENMAS MAS ");

                //Components
                if (RCCoreLib.Assigned(IdBSheet.TopComponents) && IdBSheet.TopComponents.Length > 0)
                {
                    // One subquery per selected top component, each returning the component ids
                    // produced by NSF_ALTBILESENBUL. The inner join on their UNION ALL restricts
                    // MAS rows to those ids.
                    List<string> alt_components_command = new List<string>();

                    for (int i = 0; i < IdBSheet.TopComponents.Length; i++)
                    {
                        alt_components_command.Add(string.Concat("SELECT BILESEN_ID FROM ", RCDBCoreLib.GetDBFunctionCall(string.Concat("NSF_ALTBILESENBUL(", IdBSheet.TopComponents[i], ")"))));
                    }

                    builder.Append(string.Concat(" INNER JOIN ( ",
                        string.Join(" UNION ALL ", alt_components_command.ToArray()),
                        " ) ALTBILTBL ON ",
                        "( ALTBILTBL.BILESEN_ID = MAS.INCKEYNO )"));
                }

                // Joins period values to the component and takes HS_BLKZ from TBLMUPLAN through
                // the component's account code.
                builder.Append(" INNER JOIN TBLBILESENDONEMDEGERTRA TRA ON ( MAS.INCKEYNO = TRA.BILESEN_ID )");
                builder.Append(" INNER JOIN TBLMUPLAN PL ON ( MAS.HESAP_KODU = PL.HESAP_KODU ) ");
                // Only components whose KDV_HESAP_KODU differs from the null constant count.
                // RCDBNullKey and RCDBNullConst produce the database-specific null handling for
                // both sides of the comparison.
                builder.Append(" WHERE " + new RCDBNullKey("MAS.KDV_HESAP_KODU", DbType.String) + " <> " + new RCDBNullConst(DbType.String) + " GROUP BY DONEM_ID,HS_BLKZ" + " ORDER BY DONEM_ID");

                DataTable dt1 = Fill(builder.ToString());

                double tutar = 0;
                int termId = 0;

                foreach (DataRow row in dt1.Rows)
                {
                    // Sign rule: rows with HS_BLKZ 'P' are negated, so 150 under 'P' contributes
                    // -150 and under any other value +150.
                    tutar = row[1].ToString() == "P" ? -1 * Convert.ToDouble(row[2]) : Convert.ToDouble(row[2]);

                    // The Hashtable indexer returns null for a missing key. An existing entry is
                    // increased by the amount; otherwise the entry is created with it.
                    if (RCCoreLib.Assigned(taxableTable[termId]))
                    {
                        taxableTable[termId] = Convert.ToDouble(taxableTable[termId]) + tutar;
                    }
                    else
                    {
                        taxableTable[termId] = tutar;
                    }
                }

                return taxableTable;
            }

            /// <summary>
            /// Maps each DONEM_ID of the budget to its 1-based position in ascending order, and key
            /// 0 to the first DONEM_ID. For terms 7, 9 and 12 the table is {0:7, 7:1, 9:2, 12:3}.
            /// An empty result gives an empty table.
            /// </summary>
            Hashtable PrepareTermsTable(int BudgetId)
            {
                List<BasicDBParameter> list = new List<BasicDBParameter>();

                list.Add(new BasicDBParameter() { Name = "BID", NativeType = typeof(int), Value = BudgetId });

                DataTable dt = Fill("SELECT DONEM_ID FROM TBLBUTCEDONEMTRA WHERE BUTCE_ID=" + RCDBCoreLib.GetParam("BID") + " ORDER BY DONEM_ID ASC", list.ToArray());

                Hashtable table = new Hashtable();

                if (dt.Rows.Count > 0)
                {
                    table[0] = dt.Rows[0][0];
                }

                int count = 1;

                foreach (DataRow dr in dt.Rows)
                {
                    table[Convert.ToInt32(dr[0])] = count;
                    count++;
                }

                return table;
            }

            /// <summary>
            /// Reverse lookup: returns the key whose value equals TermId, or -1 when none matches.
            /// Hashtable enumeration order is not defined, so if several entries share that value,
            /// any of their keys may be returned.
            /// </summary>
            int FindCurrentTermNumber(Hashtable FTermsTable, int TermId)
            {
                foreach (DictionaryEntry de in FTermsTable)
                {
                    if (Convert.ToInt32(de.Value) == TermId)
                    {
                        return Convert.ToInt32(de.Key);
                    }
                }

                return -1;
            }

            /// <summary>
            /// Adds up signed plan and actual totals over all rows, counting 'A' rows positive, all
            /// others negative and DBNull as 0, then writes the same pair into every row. For
            /// example, plan 500 and 300 on 'A' rows and 600 on a 'P' row give TAHMIN_TOPLAM 200 on
            /// each row.
            /// </summary>
            protected void PrepareActualPlanSumForDetailed(DataTable result)
            {
                double totGER = 0, totPLAN = 0;
                foreach (DataRow dr in result.Rows)
                {
                    // Positions 4 and 5 are TAHMINLENEN and GERCEKLESEN in the Detailed and
                    // ComponentBased select lists, and 0 is AKTIF_PASIF. Reordering those select
                    // lists shifts these positions.
                    totPLAN += (dr[4] != System.DBNull.Value ? (dr[0].ToString() == "A" ? Convert.ToDouble(dr[4]) : -1 * Convert.ToDouble(dr[4])) : 0);
                    totGER += (dr[5] != System.DBNull.Value ? (dr[0].ToString() == "A" ? Convert.ToDouble(dr[5]) : -1 * Convert.ToDouble(dr[5])) : 0);
                }

                // The pair is repeated on each row because the AKTIF_PASIF footer expressions read
                // Fields!TAHMIN_TOPLAM and Fields!GERCEK_TOPLAM as row values.
                foreach (DataRow dr in result.Rows)
                {
                    dr["GERCEK_TOPLAM"] = totGER;
                    dr["TAHMIN_TOPLAM"] = totPLAN;
                }
            }

            //Revolving ve Tax olayı simulasyonu
            protected void PrepareRevolvingTax(DataTable result, IFDOfBudgetBalanceSheet IdBSheet)
            {
                // Nets negative tax amounts against later positive ones, term by term, up to the
                // position of IdBSheet.TermId found through PrepareTermsTable.
                Hashtable taxableTable = GetTaxTable(IdBSheet);

                Hashtable termTable = PrepareTermsTable(IdBSheet.BudgetId);
                // If TermId is not among the budget's terms, the lookup yields null and
                // Convert.ToInt32(null) returns 0, so no loop body below runs.
                int termCount = Convert.ToInt32(termTable[IdBSheet.TermId]);

                int i = 1;
                int j = 1;
                double current;
                double value;

                // Only positions 1 to termCount - 1 take part. A positive entry is simply set to
                // zero; a negative one looks ahead for positive entries to absorb.
                for (; i < termCount; i++)
                {
                    if (RCCoreLib.Assigned(taxableTable[i]))
                    {
                        current = Convert.ToDouble(taxableTable[i]);

                        if (current > 0)
                        {
                            taxableTable[i] = 0;
                            continue;
                        }

                        j = i + 1;

                        for (; j < termCount; j++)
                        {
                            if (RCCoreLib.Assigned(taxableTable[j]))
                            {
                                value = Convert.ToDouble(taxableTable[j]);

                                if (value > 0)
                                {
                                    // Example with {1:-50, 2:80} and termCount 3: 50 < 80, so
                                    // entry 2 becomes 30, entry 1 becomes 0, and the search stops.
                                    // On the next outer pass entry 2 is positive and is set to 0.
                                    if (Math.Abs(current) < value)
                                    {
                                        taxableTable[j] = Convert.ToDouble(taxableTable[j]) - Math.Abs(current);
                                        taxableTable[i] = 0;
                                        break;
                                    }
                                    else
                                    {
                                        // When the later value does not exceed the deficit, it is
                                        // used in full: that entry becomes 0, its value is added
                                        // to the current entry, and the search moves to the next
                                        // term.
                                        taxableTable[j] = 0;
                                        taxableTable[i] = Convert.ToDouble(taxableTable[i]) + value;
                                    }


                                }
                            }
                        }
                    }
                }

                i = 1;

                for (; i <= termCount; i++)
                {
                    if (RCCoreLib.Assigned(taxableTable[i]))
                    {
                        current = Convert.ToDouble(taxableTable[i]);
                    }
                }
            }

        }
        #endregion BalanceSheetBaseDM

        #region BudgetComponentBasedDM
        /// <summary>
        /// Data manager for ComponentBased mode. It returns one row per full account code, with
        /// account names from TBLMUPLAN and group names for the one- and two-character prefixes.
        /// </summary>
        private class BudgetComponentBasedDM : BalanceSheetBaseDM
        {
            public DataTable GetDataSet(ReportData reportData, RCReportFields RFields)
            {
                IFDOfBudgetBalanceSheet filter = reportData.InputData as IFDOfBudgetBalanceSheet;
                List<BasicDBParameter> parameters = new List<BasicDBParameter>();
                // AKTIF_PASIF is 'A' when the first character of the account code, cast to
                // integer, is below 3, so '120' gives A and '320' gives P. ANAKOD and GRUPKOD are
                // the one- and two-character prefixes. P-type values sum into TAHMINLENEN and
                // G-type values into GERCEKLESEN. The session culture picks which name columns are
                // read.
                StringBuilder queryBuilder = new StringBuilder(
                    string.Concat(
                        "SELECT ( CASE WHEN CAST(",
                        RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 1),
                        " AS INTEGER ) < 3 THEN 'A' ELSE 'P' END ) AKTIF_PASIF,",
                        RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 1) + " " + "ANAKOD" + ",",
                        RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 2) + " " + "GRUPKOD" + ",",
                        " DEGER.HESAP_KODU HESAPKOD" + ",",
                        " SUM( CASE WHEN DEGER_TIPI='P' THEN TUTAR ELSE 0 END ) TAHMINLENEN,",
                        " SUM( CASE WHEN DEGER_TIPI='G' THEN TUTAR ELSE 0 END ) GERCEKLESEN," +
                        (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? "MP.HS_ADI" : "MP.HS_YD_ADI") + " HESAP_ISIM,",
                        (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? "MGG.GRUP_ISIM" : "MGG.INGILIZCE_ISIM") + " GRUPKOD_ISIM,",
                        (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? "MGA.GRUP_ISIM" : "MGA.INGILIZCE_ISIM") + " ANAKOD_ISIM"
                ));


                // With top components selected, the source becomes a UNION ALL of one subquery per
                // component, each already filtered by BID and DID. UNION ALL keeps duplicates, so
                // a value row reached from two selected components counts twice.
                if (RCCoreLib.Assigned(filter.TopComponents) && filter.TopComponents.Length > 0)
                {
                    List<string> alt_components = new List<string>();

                    for (int i = 0; i < filter.TopComponents.Length; i++)
                    {
                        alt_components.Add(string.Concat(new string[] {
                        "SELECT HESAP_KODU ," +
                        "TUTAR, DEGER_TIPI " +
                        "FROM TBLBUTCEBILANCODEGER ",
                        "INNER JOIN ",
                        " ( SELECT BILESEN_ID FROM ",
                        RCDBCoreLib.GetDBFunctionCall(string.Concat("NSF_ALTBILESENBUL(", filter.TopComponents[i], ")")), 
                        ") ",
                        RCDBCoreLib.GetInnerQueryAlias("BILESENLER"),
                        " ON ( BILESENLER.BILESEN_ID = TBLBUTCEBILANCODEGER.BILESEN_ID)",
                        " WHERE BUTCE_ID=" + RCDBCoreLib.GetParam("BID"),
                        " AND DONEM_ID=" + RCDBCoreLib.GetParam("DID")}));
                    }

                    queryBuilder.Append(" FROM ( " +
                        string.Join(" UNION ALL ", alt_components.ToArray()) +
                        " ) DEGER ");

                }
                else
                {
                    // Without components, the whole table is read and the BID/DID filter is
                    // appended after the joins below.
                    queryBuilder.Append(" FROM TBLBUTCEBILANCODEGER DEGER ");
                }


                // Left outer joins keep value rows whose code has no matching plan or group entry;
                // their names come back as NULL.
                queryBuilder.Append(" LEFT OUTER JOIN TBLMUPLAN MP ON ( DEGER.HESAP_KODU = MP.HESAP_KODU ) " +
                " LEFT OUTER JOIN TBLMUGRUP MGA ON ( MGA.GRUP_KOD = " +
                RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 1) + " )" +
                " LEFT OUTER JOIN TBLMUGRUP MGG ON ( MGG.GRUP_KOD = " + RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 2) + " )");

                // The WHERE clause is added here only when the component branch has not already
                // filtered inside each subquery.
                if (RCCoreLib.NotAssigned(filter.TopComponents) || filter.TopComponents.Length == 0)
                {
                    queryBuilder.Append(
                        " WHERE BUTCE_ID=" + RCDBCoreLib.GetParam("BID") +
                        " AND DONEM_ID=" + RCDBCoreLib.GetParam("DID"));
                }

                // GROUP BY lists the account code and the same culture-specific name columns as
                // the select list, so a change to one needs the same change in the other.
                queryBuilder.Append(" GROUP BY " +
                    " DEGER.HESAP_KODU" +
                    (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? ",MP.HS_ADI" : ",MP.HS_YD_ADI") +
                    (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? ",MGG.GRUP_ISIM" : ",MGG.INGILIZCE_ISIM") +
                    (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? ",MGA.GRUP_ISIM" : ",MGA.INGILIZCE_ISIM") +
                    " ORDER BY DEGER.HESAP_KODU");
                // Both parameters are bound by name: BID to BudgetId and DID to TermId.
                parameters.Add(new BasicDBParameter() { Name = "BID", NativeType = typeof(int), Value = filter.BudgetId });
                parameters.Add(new BasicDBParameter() { Name = "DID", NativeType = typeof(int), Value = filter.TermId });
                DataTable dataTable = Fill(queryBuilder.ToString(), parameters.ToArray());

                // Empty string columns backing the FakeColumn fields declared in
                // DoFillRCFieldsList.
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn1, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn2, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn3, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn4, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn5, typeof(string)));

                // Left empty here and filled by PrepareActualPlanSumForDetailed on the next line.
                dataTable.Columns.Add("GERCEK_TOPLAM", typeof(double));
                dataTable.Columns.Add("TAHMIN_TOPLAM", typeof(double));

                PrepareActualPlanSumForDetailed(dataTable);

                return dataTable;
            }
        }
        #endregion BudgetComponentBasedDM

        #region DetailedBalanceSheetDM
        /// <summary>
        /// Data manager for Detailed mode. It works like the component version but groups by the
        /// three-character account prefix and takes that prefix's name from TBLMUGRUP (MGH) instead
        /// of TBLMUPLAN.
        /// </summary>
        private class DetailedBalanceSheetDM : BalanceSheetBaseDM
        {
            public DataTable GetDataSet(ReportData reportData, RCReportFields RFields)
            {
                IFDOfBudgetBalanceSheet filter = reportData.InputData as IFDOfBudgetBalanceSheet;
                List<BasicDBParameter> parameters = new List<BasicDBParameter>();
                // Here HESAPKOD is the three-character prefix, so rows for codes '1201' and '1209'
                // merge into one '120' row.
                StringBuilder queryBuilder = new StringBuilder(
                    string.Concat(
                    "SELECT ( CASE WHEN CAST(",
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 1),
                    " AS INTEGER ) < 3 THEN 'A' ELSE 'P' END ) AKTIF_PASIF,",
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 1) + " " + "ANAKOD" + ",",
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 2) + " " + "GRUPKOD" + ",",
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 3) + " " + "HESAPKOD" + ",",
                    " SUM( CASE WHEN DEGER_TIPI='P' THEN TUTAR ELSE 0 END ) TAHMINLENEN,",
                    " SUM( CASE WHEN DEGER_TIPI='G' THEN TUTAR ELSE 0 END ) GERCEKLESEN," +
                    (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? "MGH.GRUP_ISIM" : "MGH.INGILIZCE_ISIM") + " HESAP_ISIM,",
                    (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? "MGG.GRUP_ISIM" : "MGG.INGILIZCE_ISIM") + " GRUPKOD_ISIM,",
                    (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? "MGA.GRUP_ISIM" : "MGA.INGILIZCE_ISIM") + " ANAKOD_ISIM"
                ));

                if (RCCoreLib.Assigned(filter.TopComponents) && filter.TopComponents.Length > 0)
                {
                    List<string> alt_components = new List<string>();

                    for (int i = 0; i < filter.TopComponents.Length; i++)
                    {
                        alt_components.Add(string.Concat(new string[] {
                        "SELECT HESAP_KODU ," +
                        "TUTAR, DEGER_TIPI " +
                        "FROM TBLBUTCEBILANCODEGER ",
                        "INNER JOIN ",
                        " ( SELECT BILESEN_ID FROM ",
                        RCDBCoreLib.GetDBFunctionCall(string.Concat("NSF_ALTBILESENBUL(", filter.TopComponents[i], ")")), 
                        ") ",
                        RCDBCoreLib.GetInnerQueryAlias("BILESENLER"),
                        " ON ( BILESENLER.BILESEN_ID = TBLBUTCEBILANCODEGER.BILESEN_ID)",
                        "WHERE BUTCE_ID=" + RCDBCoreLib.GetParam("BID"),
                        " AND DONEM_ID=" + RCDBCoreLib.GetParam("DID")}));
                    }

                    queryBuilder.Append(" FROM ( " +
                        string.Join(" UNION ALL ", alt_components.ToArray()) +
                        " ) DEGER ");

                }
                else
                {
                    queryBuilder.Append(" FROM TBLBUTCEBILANCODEGER DEGER ");
                }

                // Three joins on TBLMUGRUP, for prefix lengths 3, 1 and 2, supply HESAP_ISIM,
                // ANAKOD_ISIM and GRUPKOD_ISIM.
                queryBuilder.Append(" LEFT OUTER JOIN TBLMUGRUP MGH ON ( MGH.GRUP_KOD = " +
                RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 3) + " )" +
                " LEFT OUTER JOIN TBLMUGRUP MGA ON ( MGA.GRUP_KOD = " +
                 RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 1) + " )" +
                " LEFT OUTER JOIN TBLMUGRUP MGG ON ( MGG.GRUP_KOD = " +
                RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 2) + " )");

                if (RCCoreLib.NotAssigned(filter.TopComponents) || filter.TopComponents.Length == 0)
                {
                    queryBuilder.Append(
                        " WHERE BUTCE_ID=" + RCDBCoreLib.GetParam("BID") +
                        " AND DONEM_ID=" + RCDBCoreLib.GetParam("DID"));
                }

                // Groups by the same prefix expressions used in the select list plus the culture's
                // name columns, and orders by the three-character prefix.
                queryBuilder.Append(" GROUP BY " +
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 1) + "," +
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 2) + "," +
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 3) + "," +
                    (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? " MGG.GRUP_ISIM,MGA.GRUP_ISIM,MGH.GRUP_ISIM " : " MGG.INGILIZCE_ISIM,MGA.INGILIZCE_ISIM,MGH.INGILIZCE_ISIM ") +
                    " ORDER BY " + RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 3));
                parameters.Add(new BasicDBParameter() { Name = "BID", NativeType = typeof(int), Value = filter.BudgetId });
                parameters.Add(new BasicDBParameter() { Name = "DID", NativeType = typeof(int), Value = filter.TermId });
                DataTable dataTable = Fill(queryBuilder.ToString(), parameters.ToArray());

                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn1, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn2, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn3, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn4, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn5, typeof(string)));

                dataTable.Columns.Add("GERCEK_TOPLAM", typeof(double));
                dataTable.Columns.Add("TAHMIN_TOPLAM", typeof(double));

                PrepareActualPlanSumForDetailed(dataTable);

                return dataTable;
            }
        }
        #endregion DetailedBalanceSheetDM

        #region SummaryBalanceSheetDM
        /// <summary>
        /// Data manager for Summary mode. It returns one row per two-character prefix with no
        /// HESAPKOD column. It computes the totals inline, reading amounts at positions 3 and 4
        /// because this select list is one column shorter.
        /// </summary>
        private class SummaryBalanceSheetDM : BalanceSheetBaseDM
        {
            public DataTable GetDataSet(ReportData reportData, RCReportFields RFields)
            {
                IFDOfBudgetBalanceSheet filter = reportData.InputData as IFDOfBudgetBalanceSheet;
                List<BasicDBParameter> parameters = new List<BasicDBParameter>();
                // The select order is AKTIF_PASIF, ANAKOD, GRUPKOD, TAHMINLENEN, GERCEKLESEN,
                // ANAKOD_ISIM, GRUPKOD_ISIM; the total loop below depends on the positions of the
                // first five.
                StringBuilder queryBuilder = new StringBuilder(
                    string.Concat(
                    "SELECT ( CASE WHEN CAST(",
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 1),
                    " AS INTEGER ) < 3 THEN 'A' ELSE 'P' END ) AKTIF_PASIF,",
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 1) + " " + "ANAKOD" + ",",
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 2) + " " + "GRUPKOD" + ", " +
                    " SUM( CASE WHEN DEGER_TIPI='P' THEN TUTAR ELSE 0 END ) TAHMINLENEN,",
                    " SUM( CASE WHEN DEGER_TIPI='G' THEN TUTAR ELSE 0 END ) GERCEKLESEN," +
                    (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? "MGA.GRUP_ISIM" : "MGA.INGILIZCE_ISIM") + " ANAKOD_ISIM,",
                    (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? "MGG.GRUP_ISIM" : "MGG.INGILIZCE_ISIM") + " GRUPKOD_ISIM"
                ));

                if (RCCoreLib.Assigned(filter.TopComponents) && filter.TopComponents.Length > 0)
                {
                    List<string> alt_components = new List<string>();

                    for (int i = 0; i < filter.TopComponents.Length; i++)
                    {
                        alt_components.Add(string.Concat(new string[] {
                        "SELECT HESAP_KODU ," +
                        "TUTAR,DEGER_TIPI " +
                        "FROM TBLBUTCEBILANCODEGER ",
                        "INNER JOIN ",
                        " ( SELECT BILESEN_ID FROM ",
                        RCDBCoreLib.GetDBFunctionCall(string.Concat("NSF_ALTBILESENBUL(", filter.TopComponents[i], ")")), 
                        ") ",
                        RCDBCoreLib.GetInnerQueryAlias("BILESENLER"),
                        " ON ( BILESENLER.BILESEN_ID = TBLBUTCEBILANCODEGER.BILESEN_ID)",
                        "WHERE BUTCE_ID=" + RCDBCoreLib.GetParam("BID"),
                        " AND DONEM_ID=" + RCDBCoreLib.GetParam("DID")}));
                    }

                    queryBuilder.Append(" FROM ( " +
                        string.Join(" UNION ALL ", alt_components.ToArray()) +
                        " ) DEGER ");

                }
                else
                {
                    queryBuilder.Append(" FROM TBLBUTCEBILANCODEGER DEGER ");
                }


                // Only the two- and one-character prefixes are joined for names.
                queryBuilder.Append(" LEFT OUTER JOIN TBLMUGRUP MGG ON ( MGG.GRUP_KOD = " +
                RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 2) + " )" +
                " LEFT OUTER JOIN TBLMUGRUP MGA ON ( MGA.GRUP_KOD = " +
                RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 1) + " )");

                if (RCCoreLib.NotAssigned(filter.TopComponents) || filter.TopComponents.Length == 0)
                {
                    queryBuilder.Append(
                        " WHERE BUTCE_ID=" + RCDBCoreLib.GetParam("BID") +
                        " AND DONEM_ID=" + RCDBCoreLib.GetParam("DID"));
                }

                // Ordering by the two-character prefix also orders by its first character, so each
                // ANAKOD's groups come out together and 'A' codes (first digit below 3) come
                // before 'P' codes.
                queryBuilder.Append(" GROUP BY " +
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 1) + "," +
                    RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 2) + "," +
                    (LogonDetail.currentLogonDetail.Session.Culture == DorlevelCultureType.nctTurkey ? "MGG.GRUP_ISIM,MGA.GRUP_ISIM" : "MGG.INGILIZCE_ISIM,MGA.INGILIZCE_ISIM") +
                    " ORDER BY " + RCDBCoreLib.GetDBSubString("DEGER.HESAP_KODU", 1, 2));
                parameters.Add(new BasicDBParameter() { Name = "BID", NativeType = typeof(int), Value = filter.BudgetId });
                parameters.Add(new BasicDBParameter() { Name = "DID", NativeType = typeof(int), Value = filter.TermId });
                DataTable dataTable = Fill(queryBuilder.ToString(), parameters.ToArray());

                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn1, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn2, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn3, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn4, typeof(string)));
                dataTable.Columns.Add(new DataColumn(ColumnCatalog.Other.FakeColumn5, typeof(string)));

                dataTable.Columns.Add("GERCEK_TOPLAM", typeof(double));
                dataTable.Columns.Add("TAHMIN_TOPLAM", typeof(double));

                // Position 3 is TAHMINLENEN and 4 is GERCEKLESEN here. 'A' rows add and the others
                // subtract, with DBNull counted as 0, giving the same signed totals as the other
                // modes.
                double totGER = 0, totPLAN = 0;
                foreach (DataRow dr in dataTable.Rows)
                {
                    totGER += (dr[4] != System.DBNull.Value ? (dr[0].ToString() == "A" ? Convert.ToDouble(dr[4]) : -1 * Convert.ToDouble(dr[4])) : 0);
                    totPLAN += (dr[3] != System.DBNull.Value ? (dr[0].ToString() == "A" ? Convert.ToDouble(dr[3]) : -1 * Convert.ToDouble(dr[3])) : 0);
                }
                // Each row carries both totals so the AKTIF_PASIF footer expressions can read them
                // as field values.
                foreach (DataRow dr in dataTable.Rows)
                {
                    dr["GERCEK_TOPLAM"] = totGER;
                    dr["TAHMIN_TOPLAM"] = totPLAN;
                }

                return dataTable;
            }
        }
        #endregion SummaryBalanceSheetDM
    }
}
