/*
 * Builds a report of customer promissory notes grouped by actual debtor, with per-debtor totals,
 * an amount-weighted average days-to-due and due date, and optional monthly subtotals.
 * DoBeforeReportSetup loads the run options, the global flags and the only-TL module parameter.
 * DoFillRCFieldsList, the header/footer builders and DoFillGroupingInformation then read those
 * values to decide which columns exist. DoFillRCFieldsList also records column positions that the
 * footers reuse, so field order, caption order and footer placement have to stay in step.
 * DoGetDataTable runs the nested data manager, which queries MSEN with name joins, sorts by debtor
 * and builds the result rows, carrying running totals within each debtor.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using System.Data;
using RCReporting.Common.CheckPromissoryNotes.PromissoryNotes;
using RCReporting.Common;
using Dorlevel.Reporting.Style;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Core.CheckPromissoryNotes;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Forerunner;
using RCFRBridge;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerPNotes
{
    /// <summary>
    /// Column layout depends on three switches: fId.PrintBankInfo adds six bank columns, and the
    /// three FX columns appear only when PackageLib.IsPrgNetLite is false, fOnlyTL is false and
    /// fG_V.FXSystem is true.
    /// </summary>
    public class PNotesListActualDebtorReport : RCStandardReport
    {
        /// <summary>
        /// Run options such as PrintBankInfo, Order and the filters. It is assigned with `as`, so
        /// input of another type leaves it null and every later read throws.
        /// </summary>
        private IFDOfPNotesListGeneral fId;
        /// <summary>
        /// Global flags object taken from FrBridgeGlobal; only FXSystem is read by the report
        /// itself.
        /// </summary>
        private IGV fG_V;
        /// <summary>
        /// Set when the module parameter Only_TL equals 'E'; it suppresses the FX columns and their
        /// footer sums.
        /// </summary>
        private bool fOnlyTL;

        #region Report Design
        /// <summary>
        /// Set while DoFillRCFieldsList adds the fields, so footer sums land under the matching
        /// columns. The FX positions stay 0 when the FX columns are not added, and the footers use
        /// them only under the same condition.
        /// </summary>
        private int fColIndexAmount;
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;

        /// <summary>
        /// Builds one footer row for the month group: a caption in the column just left of AMOUNT,
        /// then sums. Without bank info AMOUNT is column 6, so the caption goes in column 5.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas MonthTableFooterDataList = new FooterFieldDatas();
            MonthTableFooterDataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 734));
            MonthTableFooterDataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (!PackageLib.IsPrgNetLite && !fOnlyTL)
            {
                if (fG_V.FXSystem)
                {
                    MonthTableFooterDataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                    MonthTableFooterDataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }
            }

            return MonthTableFooterDataList;
        }

        /// <summary>
        /// Row 0 holds the debtor caption and value. Row 1 repeats the column captions under the
        /// same conditions and in the same order as DoFillRCFieldsList, so changing one without the
        /// other misaligns captions and data.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            FooterFieldDatas TableHeaderDataList = new FooterFieldDatas();

            TableHeaderDataList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACTUAL_DEBTOR"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            TableHeaderDataList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACTUAL_DEBTOR"]));

            RCReportCellStyle headerCellStyle = new RCReportCellStyle();

            // Each caption takes the next index. Without bank info the AMOUNT caption lands at 6,
            // the same value stored in fColIndexAmount.
            int index = 0;
            TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PNOTES_NO"]), headerCellStyle.GetTableHeaderCellStyle());
            TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DUE_DATE"]), headerCellStyle.GetTableHeaderCellStyle());
            TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["RECEIVED_FROM"]), headerCellStyle.GetTableHeaderCellStyle());
            TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_TO"]), headerCellStyle.GetTableHeaderCellStyle());
            if (fId.PrintBankInfo)
            {
                TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["BANK_CODE"]), headerCellStyle.GetTableHeaderCellStyle());
                TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_BRANCH"]), headerCellStyle.GetTableHeaderCellStyle());
                TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_CITY"]), headerCellStyle.GetTableHeaderCellStyle());
                TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_DISTRICT"]), headerCellStyle.GetTableHeaderCellStyle());
                TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACCOUNT_NO"]), headerCellStyle.GetTableHeaderCellStyle());
                TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SERIAL_NO"]), headerCellStyle.GetTableHeaderCellStyle());
            }

            TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["STATEASNAME"]), headerCellStyle.GetTableHeaderCellStyle());
            TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PAY_DATE"]), headerCellStyle.GetTableHeaderCellStyle());
            TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]), headerCellStyle.GetTableHeaderCellStyle());

            if (!PackageLib.IsPrgNetLite && !fOnlyTL)
            {
                if (fG_V.FXSystem)
                {
                    TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_TYPE"]), headerCellStyle.GetTableHeaderCellStyle());
                    TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_AMOUNT"]), headerCellStyle.GetTableHeaderCellStyle());
                    TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_DIFF"]), headerCellStyle.GetTableHeaderCellStyle());
                }
            }

            TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PLACE"]), headerCellStyle.GetTableHeaderCellStyle());
            TableHeaderDataList.AddFooterField(1, index++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUEDDATE"]), headerCellStyle.GetTableHeaderCellStyle());

            return TableHeaderDataList;
        }

        /// <summary>
        /// Row 0 holds the debtor totals, and rows 1 and 2 hold the average due day and date. Last
        /// takes the final row's value. Each row carries the running average for its debtor and
        /// rows are sorted by debtor, so the last row holds the whole group's average.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            FooterFieldDatas TableFooterDataList = new FooterFieldDatas();
            TableFooterDataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));
            TableFooterDataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            
            if (!PackageLib.IsPrgNetLite && !fOnlyTL)
            {
                if (fG_V.FXSystem)
                {
                    TableFooterDataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                    TableFooterDataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }
            }
             
            TableFooterDataList.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            TableFooterDataList.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
            TableFooterDataList.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            TableFooterDataList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            return TableFooterDataList;
        }

        #endregion

        #region RCBaseReport
        /// <summary>
        /// The order of the index values sets the column positions. These reads of fId, fOnlyTL and
        /// fG_V rely on DoBeforeReportSetup having assigned them.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int index = 0;

            CustomerPNotePOPS lPops = new CustomerPNotePOPS();
            lPops["CheckPromissoryNoteNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO;
            RCReportField lField = RFields.AddRCReportFieldWithPop("PNOTES_NO", index++, lPops["CheckPromissoryNoteNumber"]);

            lField.ColumnWidth = 70;

            RFields.AddRCReportDateField("DUE_DATE", index++, 7, 538);
            RFields.AddRCReportTextField("RECEIVED_FROM", index++, 7, 565);
            RFields.AddRCReportTextField("ISSUED_TO", index++, 7, 690);
            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", index++, 7, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", index++, 7, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", index++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", index++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", index++, 7, 791);
                RFields.AddRCReportTextField("SERIAL_NO", index++, 7, 214);
            }
            RFields.AddRCReportTextField("STATEASNAME", index++, 7, 691);
            RFields.AddRCReportDateField("PAY_DATE", index++, 7, 541);
            // Captured before the increment, so it is AMOUNT's own position: 6 without bank info,
            // or 12 with the six bank columns.
            fColIndexAmount = index;
            RFields.AddRCReportFloatPointField("AMOUNT", index++, NDSType.Amount, 7, 544);
            if (!PackageLib.IsPrgNetLite && !fOnlyTL)
            {
                if (fG_V.FXSystem)
                {
                    RFields.AddRCReportIntegerField("FX_TYPE", index++, 7, 560);
                    // FX_TYPE, FX_AMOUNT and FX_DIFF follow AMOUNT, for example at 7, 8 and 9
                    // without bank info, giving positions 8 and 9 here.
                    fColIndexFXAmount = index;
                    RFields.AddRCReportFloatPointField("FX_AMOUNT", index++, NDSType.Amount, 7, 561);
                    fColIndexFXDiff = index;
                    RFields.AddRCReportFloatPointField("FX_DIFF", index++, NDSType.Amount, 7, 562);

                }
            }
            RFields.AddRCReportTextField("PLACE", index++, 7, 540);
            RFields.AddRCReportDateField("ISSUEDDATE", index++, 7, 542);
            // These four come after the displayed columns and have no caption in the header row.
            // ACTUAL_DEBTOR and MONTH_CODE serve as grouping keys, and the averages feed the
            // debtor footer.
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", index++, true, 7, 536);
            RFields.AddRCReportIntegerField("AVG_DUEDAY", index++, true, 7, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", index++, true, 7, 693);
            RFields.AddRCReportIntegerField("MONTH_CODE", index++, true, "");
        }

        /// <summary>
        /// The client database session stays open while the data manager queries. The manager is
        /// disposed before the session closes.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new Database.ClientDBSession(base.GetReportData.LogonDetail, true))
            {
                using (PNotesListActualDebtorReportDM dm = new PNotesListActualDebtorReportDM(this))
                {
                    return dm.GetDataSet(GetReportData);
                }
            }            
        }

        /// <summary>
        /// The outer group is the actual debtor. The inner month group is added only for due-date
        /// ordering.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int GroupHeaderLevelCounter = 0;

            // The header list fills rows 0 and 1 and the footer list fills rows 0 to 2, matching
            // the 2 and 3 passed here. The month group's footer fills only row 0, matching its 0
            // and 1.
            RCTableGroup GeneralCodeTableGroup = GInfo.AddNewTableGroup(GroupHeaderLevelCounter++, 2, 3);
            GeneralCodeTableGroup.EnableToggling = true;
            GeneralCodeTableGroup.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            GeneralCodeTableGroup.GroupFooterDataList = CreateGeneralCodeFooterDataList();
            GeneralCodeTableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["ACTUAL_DEBTOR"]);

            // With due-date order the rows of each debtor are sorted by VADETRH, so notes of the
            // same MONTH_CODE are adjacent and can form one group.
            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup MonthGroup = GInfo.AddNewTableGroup(GroupHeaderLevelCounter++, 0, 1);
                MonthGroup.EnableToggling = true;
                MonthGroup.GroupFooterDataList = CreateMonthFooterDataList();
                MonthGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        /// <summary>
        /// Both table-level row counts are set to -1 after the base values, replacing them. The
        /// column captions are written by the debtor group header instead.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }

        /// <summary>
        /// Assigns the three values that the field, caption, footer and grouping methods read.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();


            fId = GetReportData.InputData as IFDOfPNotesListGeneral;
            using (FrBridgeGlobal vFG = new FrBridgeGlobal())
            {
                // RCBasisClass is read before the bridge object is disposed; the report keeps only
                // that reference.
                fG_V = vFG.RCBasisClass as IGV;
            }

            using (RCServiceFactory<IPageBLLManager> ServiceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                MSenParDAL dal = ServiceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;

                // object.Equals compares Only_TL with the char 'E'. Any other value leaves fOnlyTL
                // false.
                if (object.Equals(dal.Only_TL, 'E'))
                {
                    fOnlyTL = true;
                }
            }
        }
        #endregion

        public PNotesListActualDebtorReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #region Report Data Manager

        /// <summary>
        /// Runs the note query and turns its rows into the report's result table.
        /// </summary>
        private class PNotesListActualDebtorReportDM : PNotesCommonDM
        {
            IGV G_V;
            RCBaseReport parentReport;
            /// <summary>
            /// Four localized state names, indexed 0 to 3 for the codes B, O, P and I. They are
            /// filled by beginSetColumnRTMExpression.
            /// </summary>
            string[] fvalues;

            /// <summary>
            /// Must run before setColumnRTMExpression, which indexes fvalues directly. GetDataSet
            /// calls it first.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> vResourceList = new List<LanguageResource>();
                vResourceList.Add(new LanguageResource(7, 576));
                vResourceList.Add(new LanguageResource(7, 578));
                vResourceList.Add(new LanguageResource(7, 580));
                vResourceList.Add(new LanguageResource(7, 556));
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, vResourceList);
            }

           
            /// <summary>
            /// STATEASNAME is an expression column, so its value is computed from STATE for every
            /// row, including rows added before the column.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn dc = new DataColumn("STATEASNAME", typeof(System.String));
                dc.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dc);

                return dt;
            }

            /// <summary>
            /// Only a column named STATE, compared case-insensitively, gets a mapping expression.
            /// Any other column gets an empty expression.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                }
                return string.Empty;
            }

            /// <summary>
            /// Clear removes rows but not columns, so calling this on a table that already has
            /// these columns throws. AMOUNT and the FX amounts default to 0, so rows without FX
            /// data show 0.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();

                dt.Columns.Add("PNOTES_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
                dt.Columns.Add("RECEIVED_FROM", typeof(string));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }

            /// <summary>
            /// Keeps the global flags. BankIntegrated and FXSystem decide the query shape and which
            /// columns are filled.
            /// </summary>
            public PNotesListActualDebtorReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal vFG = new FrBridgeGlobal())
                {
                    G_V = vFG.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// Reads the options, builds and runs the query, then converts each row while tracking
            /// per-debtor running totals. The STATE name column is added last.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                IFDOfPNotesListGeneral DO = (IFDOfPNotesListGeneral)reportdata.InputData;
                DataTable dt = new DataTable();
                //Ön Tablo 
                DataTable TTable = new DataTable();


                // This reads the only-TL parameter separately from the report's fOnlyTL, and the
                // loop uses this copy.
                bool lOnlyTL = false;

                beginSetColumnRTMExpression();                
                
                using (RCServiceFactory<IPageBLLManager> ServiceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    MSenParDAL dal = ServiceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;

                    if (object.Equals(dal.Only_TL, 'E'))
                    {
                        lOnlyTL = true;
                    }
                }

                using (IRCDBCommand selectCommand = this.DBConnection.CreateCommand() as IRCDBCommand)
                {

                    // The command text is built by appending fragments: selected columns, joins,
                    // WHERE, then ORDER BY.
                    selectCommand.CommandText += "SELECT MSEN.*";
                    selectCommand.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    selectCommand.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    // BVERILENISIM exists only when BankIntegrated is true. The loop reads it only
                    // under the same flag.
                    if (G_V.BankIntegrated)
                    {
                        selectCommand.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }
                    selectCommand.CommandText += ", M1.HS_ADI MVERILENISIM";
                    selectCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MSEN");
                    selectCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MSEN.SC_VERENK)";
                    selectCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MSEN.SC_VERILENK)";

                    if (G_V.BankIntegrated){
                        selectCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MSEN.SC_VERILENK)";
                    }

                    selectCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MSEN.SC_VERILENK)";

                    // (1 = 1) lets every later condition begin with AND. ApplyFilter appends
                    // inside the same parenthesis, which is closed just after.
                    selectCommand.CommandText += " WHERE ((1 = 1) ";
                    if (RCCoreLib.Assigned(DO.CPNGeneralCode))
                    {
                        // LIKE is used, so wildcards in CPNGeneralCode match patterns. The
                        // parameter is added only if it is not already present.
                        selectCommand.CommandText += " AND (MSEN.SC_ABORCLU LIKE " + RCDBCoreLib.GetParam("ACTUALDEBTOR") + ") ";
                        if (!selectCommand.Parameters.Contains(RCDBCoreLib.GetParam("ACTUALDEBTOR")))
                        {
                            selectCommand.AddParameter("ACTUALDEBTOR", DBTypeConvert.FromType(typeof(System.String)), DO.CPNGeneralCode);
                        }
                    }

                    ApplyFilter(selectCommand, DO, CPNTypes.CustomerPromisoryNotes);
                    selectCommand.CommandText += ")";

                    //Order
                    string lordersort = string.Empty;
                    // Sorting always starts with the debtor, so each debtor's rows are contiguous.
                    // The reset in the loop and the Last footer depend on this. With due-date
                    // order the clause reads MSEN.SC_ABORCLU, MSEN.VADETRH, MSEN.SC_NO, followed
                    // by any extra sort.
                    lordersort += ", MSEN.SC_ABORCLU";
                    if (DO.Order == OrderType.CPNNumber)
                    {
                        lordersort += ", MSEN.SC_NO, MSEN.VADETRH";
                    }
                    else if (DO.Order == OrderType.DueDate)
                    {
                        lordersort += ", MSEN.VADETRH, MSEN.SC_NO";
                    }

                    string lsort = ApplySort(DO, CPNTypes.CustomerPromisoryNotes);
                    if (RCCoreLib.Assigned(lsort))
                    {
                        lordersort += ", " + lsort;
                    }

                    if (RCCoreLib.Assigned(lordersort))
                    {
                        // TrimStart drops the leading comma. The string always holds at least the
                        // debtor column, so ORDER BY is always added.
                        selectCommand.CommandText += " ORDER BY " + lordersort.TrimStart(',');
                    }

                    TTable = base.Fill(selectCommand);

                }
                
                #region ResultTable
                //Ön tabloyu result table'a aktar
                PrepareResultDataTable(dt);
                DataRow RT;
                double GroupTotalAmount = 0;
                double TotalForAverage = 0;
                string group = string.Empty;
                // Seeding with the first row's debtor keeps the first row from counting as a
                // change of debtor.
                if (TTable.Rows.Count > 0)
                {
                   group =  TTable.Rows[0]["SC_ABORCLU"].ToString();
                }
                foreach (DataRow TT in TTable.Rows)
                {
                    // The comparison ignores case, so debtor codes that differ only in case share
                    // running totals.
                    if (group.ToUpper() != TT["SC_ABORCLU"].ToString().ToUpper())
                    {
                        GroupTotalAmount = 0;
                        TotalForAverage = 0;
                        group = TT["SC_ABORCLU"].ToString();
                    }
                    RT = dt.NewRow();
                    RT["PNOTES_NO"] = TT["SC_NO"];
                    RT["DUE_DATE"] = TT["VADETRH"];
                    RT["ACTUAL_DEBTOR"] = TT["SC_ABORCLU"];
                    // With a name present the value is code and name joined by a slash, for
                    // example C001/Name. Otherwise it is just the code.
                    RT["RECEIVED_FROM"] = RCCoreLib.Assigned(TT["CVERENISIM"].ToString()) ? TT["SC_VERENK"].ToString() + "/" + TT["CVERENISIM"].ToString() : TT["SC_VERENK"];
                    // The code is year * 100 + month, so the same month in different years gets a
                    // different code. A null due date makes Convert.ToDateTime throw here.
                    RT["MONTH_CODE"] = Convert.ToDateTime(TT["VADETRH"]).Year * 100 + Convert.ToDateTime(TT["VADETRH"]).Month;

                    // For SC_YERI T or E, the issued-to name comes from the account plan unless
                    // SC_VERYCM is E. In that case it comes from the bank account when
                    // bank-integrated, else from the customer.
                    if (TT["SC_YERI"].ToString() == "T" || TT["SC_YERI"].ToString() == "E")
                    {
                        if (TT["SC_VERYCM"].ToString() != "E")
                        {
                            // This uses the MUPLAN name, or the raw SC_VERILENK code when the name
                            // is empty.
                            RT["ISSUED_TO"] = RCCoreLib.Assigned(TT["MVERILENISIM"].ToString()) ? TT["MVERILENISIM"] : TT["SC_VERILENK"];
                        }
                        else
                        {
                            if (G_V.BankIntegrated)
                            {
                                if (TT["SC_YERI"].ToString() == "T" || TT["SC_YERI"].ToString() == "E")
                                {
                                    // This uses the bank account name, or the raw code when the
                                    // name is empty.
                                    RT["ISSUED_TO"] = RCCoreLib.Assigned(TT["BVERILENISIM"].ToString()) ? TT["BVERILENISIM"] : TT["SC_VERILENK"];
                                }
                                else
                                {
                                    RT["ISSUED_TO"] = RCCoreLib.Assigned(TT["CVERILENISIM"].ToString()) ? TT["CVERILENISIM"] : TT["SC_VERILENK"];
                                }
                            }
                            else
                            {
                                RT["ISSUED_TO"] = RCCoreLib.Assigned(TT["CVERILENISIM"].ToString()) ? TT["CVERILENISIM"] : TT["SC_VERILENK"];
                            }
                        }
                    }
                    else
                    {
                        // For any other SC_YERI the customer name is used, or the raw code when
                        // the name is empty.
                        RT["ISSUED_TO"] = RCCoreLib.Assigned(TT["CVERILENISIM"].ToString()) ? TT["CVERILENISIM"] : TT["SC_VERILENK"];
                    }

                    RT["STATE"] = TT["SC_SONDUR"];
                    RT["PAY_DATE"] = TT["SC_ODETRH"];

                    // A missing TUTAR counts as 0, which adds nothing to either running total.
                    RT["AMOUNT"] = RCCoreLib.Assigned(TT["TUTAR"]) ? Convert.ToDouble(TT["TUTAR"]) : 0;

                    GroupTotalAmount = GroupTotalAmount + Convert.ToDouble(RT["AMOUNT"]);

                    // Each amount is weighted by its days until due, which is negative for past
                    // dates. Amounts 100 due in 10 days and 300 due in 30 days give 1000, then
                    // 10000 in total.
                    TotalForAverage = TotalForAverage + (Convert.ToDouble(RT["AMOUNT"]) * ((Convert.ToDateTime(TT["VADETRH"])).Subtract(DateTime.Today).Days));
                    // Division happens only when the running amount is positive. In the example
                    // the rows get 1000/100 = 10, then 10000/400 = 25. A zero or negative total
                    // gives 0, so the date becomes today.
                    RT["AVG_DUEDAY"] = GroupTotalAmount > 0 ? TotalForAverage / GroupTotalAmount : 0;

                    // The stored integer day count is added to today, giving the average due date
                    // for the debtor so far.
                    RT["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(RT["AVG_DUEDAY"]));

                    // FX fields are copied only with FX in use and no only-TL setting. Otherwise
                    // the FX amounts keep their default 0 and FX_TYPE stays null.
                    if (!lOnlyTL && G_V.FXSystem)
                    {
                        RT["FX_TYPE"] = TT["DOVTIP"];
                        RT["FX_AMOUNT"] = TT["DOVTUT"];
                        RT["FX_DIFF"] = TT["KURFARKI"];
                    }
                    dt.Rows.Add(RT);
                }

                // The state name column is added after all rows. Being an expression column, it
                // still covers every row.
                arrangeDataTableRTMColumns(dt);

                return dt;

            }

            #endregion
        }
        #endregion
    }
}
