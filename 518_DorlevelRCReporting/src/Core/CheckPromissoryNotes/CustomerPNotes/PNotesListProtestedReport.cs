/*
 * Builds a report of customer promissory notes showing each note's state and amounts, plus an
 * amount-weighted running average of days until due. DoBeforeReportSetup loads the filter input,
 * the global settings and the only-TL module flag. DoFillRCFieldsList then lays out the columns
 * and records where the amount and FX columns fall, and the footer and grouping methods place
 * their sums at those recorded positions. DoGetDataTable opens a client database session, and the
 * nested PNotesListProtestedReportDM queries MSEN with name joins, maps each row into the report's
 * columns and adds a computed state-name column. When the order is by due date, rows are grouped
 * by a year-and-month code, each group with its own subtotal footer.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.ReportingService;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using System.Data;

using Dorlevel.WCF.WFDMService;
using RCFRBridge;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using System.Linq;
using CPNDMCatalog = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using CPNCodeCatalog = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes;
namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerPNotes
{
    public class PNotesListProtestedReport : RCStandardReport
    {
        /// <summary>
        /// Set in DoBeforeReportSetup from the report's input data. Its PrintBankInfo decides
        /// whether the bank columns are added, and its Order decides whether month grouping is
        /// added.
        /// </summary>
        private IFDOfPNotesListGeneral fId;
        /// <summary>
        /// Global settings taken from FrBridgeGlobal. FXSystem is one of the three conditions that
        /// must all hold before FX columns and FX footers appear.
        /// </summary>
        private IGV fG_V;
        /// <summary>
        /// Becomes true only when the customer note module parameter Only_TL equals 'E'. When true,
        /// it suppresses the FX columns and FX footers.
        /// </summary>
        private bool fOnlyTL;
        /// <summary>
        /// Position of AMOUNT, set only by DoFillRCFieldsList. The footer methods put the AMOUNT
        /// sum here and a caption in the column just before it, so they need DoFillRCFieldsList to
        /// have run first.
        /// </summary>
        private int fColIndexAmount;
        /// <summary>
        /// Stays at its default 0 unless the FX columns are added. It is read only under the same
        /// condition that adds them.
        /// </summary>
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;

        #region FooterFieldDatas helper methods
        /// <summary>
        /// Builds the footer for each month group, all on footer row 0: a caption in the column
        /// left of AMOUNT, the AMOUNT sum and, when the FX columns exist, the FX_AMOUNT and FX_DIFF
        /// sums. The FX condition repeats the one in DoFillRCFieldsList, so the footer refers only
        /// to columns that were added.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas footerFields = new FooterFieldDatas();
            footerFields.AddFooterField(0, fColIndexAmount - 1,
                RCRDLExpressionFactory.CreateCustomRDLExpression(7, 734));
            footerFields.AddFooterField(0, fColIndexAmount,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                footerFields.AddFooterField(0, fColIndexFXAmount,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, fColIndexFXDiff,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            return footerFields;
        }
        #endregion
        /// <summary>
        /// Adds the columns in order with a running index, so each column's position depends on
        /// which optional blocks were included. Example: with bank info, the five base columns take
        /// 0 to 4, the bank columns 5 to 10, STATEASNAME 11 and AMOUNT 12. Without bank info,
        /// STATEASNAME is 5 and AMOUNT is 6.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int index = 0;
            var temp = new CustomerPNotePOPS();
            temp["CheckPromissoryNoteNumber"].CodeID = CPNCodeCatalog.CUSTOMER_PNOTE_NO;
            var tempField = RFields.AddRCReportFieldWithPop("PNOTES_NO", index++, temp["CheckPromissoryNoteNumber"]);
            tempField.ColumnWidth = 70D;
            RFields.AddRCReportDateField("DUE_DATE", index++, 7, 538);
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", index++, 7, 536);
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
            // Records AMOUNT's position before index++ moves past it. The footers place the
            // caption at this value minus one.
            fColIndexAmount = index;
            RFields.AddRCReportFloatPointField("AMOUNT", index++, NDSType.CurAmount,
                7, 544);
            // FX_TYPE takes the slot right after AMOUNT, so FX_AMOUNT and FX_DIFF end up at AMOUNT
            // plus 2 and AMOUNT plus 3.
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", index++, 7, 560);
                fColIndexFXAmount = index;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", index++, NDSType.CurAmount,
                    7, 561);
                fColIndexFXDiff = index;
                RFields.AddRCReportFloatPointField("FX_DIFF", index++, NDSType.CurAmount,
                    7, 562);
            }
            // These three fields are filled per row by the data helper. MONTH_CODE is the key that
            // DoFillGroupingInformation groups on.
            RFields.AddRCReportIntegerField("AVG_DUEDAY", index++, true, 7, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", index++, true, 7, 693);
            RFields.AddRCReportIntegerField("MONTH_CODE", index++, true, "");
        }
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The session stays open for the whole query and row mapping. The helper is disposed
            // once the finished table has been returned.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (var tempTableHelper = new PNotesListProtestedReportDM(this))
                {
                    return tempTableHelper.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// Fills three footer rows. Row 0 holds a caption left of AMOUNT and the totals, row 1 the
        /// AVG_DUEDAY caption and value, and row 2 the AVG_DUEDATE caption and value.
        /// DoFillHeaderFooterRowCounts sets the footer row count to 3 to match.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            footerFields.AddFooterField(0, fColIndexAmount - 1,
                RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));
            footerFields.AddFooterField(0, fColIndexAmount,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            // Same FX condition as in DoFillRCFieldsList, so the FX indexes used here were
            // actually set.
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                footerFields.AddFooterField(0, fColIndexFXAmount,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, fColIndexFXDiff,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            footerFields.AddFooterField(
                1, 0,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // This takes the last per-row running AVG_DUEDAY, which covers all the rows.
            footerFields.AddFooterField(
                1, 1,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            footerFields.AddFooterField(
                2, 0,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            // AVG_DUEDATE is today plus that row's AVG_DUEDAY, so the last row's date likewise
            // reflects every row.
            footerFields.AddFooterField(
                2, 1,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
        }

        /// <summary>
        /// Only due-date order adds a month group. With any other order the table has no group rows
        /// or group footers.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            int TableIndex = 0;
            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup tableGroup = GInfo.AddNewTableGroup(TableIndex, 0, 1);
                // The group gets the month footer built by CreateMonthFooterDataList, which needs
                // the column indexes already recorded.
                tableGroup.EnableToggling = true;
                tableGroup.GroupFooterDataList = CreateMonthFooterDataList();
                tableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // Three rows, matching footer rows 0, 1 and 2 used in DoFillPageFooterDataList.
            footerRowDim.TableFooterRowCount = 3;
        }
        /// <summary>
        /// Loads the state that later layout hooks read: fId, fG_V and fOnlyTL.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fId = GetReportData.InputData as IFDOfPNotesListGeneral;

            using (var tmpBridge = new FrBridgeGlobal())
            {
                // Only the reference is kept. The bridge itself is disposed when this block ends.
                fG_V = tmpBridge.RCBasisClass as IGV;
            }

            using (var client = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                var pnotePar = client.Channel.GetModuleParameter(
                   LogonDetail.currentLogonDetail, CPNDMCatalog.CustPNotesParDM) as MSenParDAL;
                // Any other Only_TL value leaves fOnlyTL unchanged, which is false on a new
                // instance.
                if(Equals(pnotePar.Only_TL, 'E'))  fOnlyTL = true;
                
            }
        }
        public PNotesListProtestedReport(ReportData reportData, int reportId) : base(reportData, reportId) { }

        /// <summary>
        /// Runs the MSEN query, maps each source row into the report's column set and computes
        /// running averages and month codes along the way.
        /// </summary>
        class PNotesListProtestedReportDM : global::RCReporting.Common.CheckPromissoryNotes.PromissoryNotes.PNotesCommonDM
        {
            /// <summary>
            /// Read in GetDataSet. BankIntegrated switches the bank join and bank name, and
            /// FXSystem switches the FX copy.
            /// </summary>
            private IGV G_V;
            private RCBaseReport parentReport;
            /// <summary>
            /// Loads four language resources in the same order as the state codes B, O, P and I. It
            /// must run before setColumnRTMExpression, which indexes values[0] to values[3].
            /// </summary>
            private void beginSetColumnRTMExpression() {
                List<LanguageResource> resIDs = new List<LanguageResource>();
                resIDs.Add(new LanguageResource(7, 576));
                resIDs.Add(new LanguageResource(7, 578));
                resIDs.Add(new LanguageResource(7, 580));
                resIDs.Add(new LanguageResource(7, 556));
                values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resIDs);
            }
           
            /// <summary>
            /// Adds STATEASNAME as a computed DataColumn whose Expression is derived from STATE, so
            /// the text follows each row's STATE without being stored. The STATE column must
            /// already exist.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt) {
                DataColumn rtmCol = new DataColumn("STATEASNAME", typeof(string));
                rtmCol.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(rtmCol);
                return dt;
            }
            private string[] values;
            /// <summary>
            /// Builds the key-value expression only for a column named STATE, ignoring case. Any
            /// other column gets an empty string, meaning no expression.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc) {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Pairs each state code with the resource string at the same position.
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE",new char[] { 'B', 'O', 'P', 'I' },
                        new string[] { values[0], values[1], values[2], values[3] }, "");
                }
                return string.Empty;
            }
            /// <summary>
            /// Clears the rows and then defines the schema. Because Columns.Add throws on a
            /// duplicate name, the table must not already have these columns. STATEASNAME is added
            /// later by arrangeDataTableRTMColumns. The amount columns default to 0.0, so rows that
            /// skip the FX copy still hold 0, while FX_TYPE stays DBNull.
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

                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0.0;

                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));

            }

            #region Contructor
            public PNotesListProtestedReportDM(RCBaseReport parentReport) {
                this.parentReport = parentReport;
                using (var tmpBridge = new FrBridgeGlobal()) {
                    G_V = tmpBridge.RCBasisClass as IGV;
                }
            }
            #endregion

            /// <summary>
            /// Loads the state texts, reads the only-TL flag, builds and runs the SQL, then
            /// converts the rows one by one in query order.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                var filterInputs = (IFDOfPNotesListGeneral)reportdata.InputData;

                var result = new DataTable();
                var tempTable = new DataTable();
                // A local copy of the flag, read again from the module parameter and independent
                // of the outer report's fOnlyTL.
                var fOnlyTL = false;
                beginSetColumnRTMExpression();
                using (var client = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    var pnotePar = client.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, CPNDMCatalog.CustPNotesParDM) as MSenParDAL;
                    if (Equals(pnotePar.Only_TL, 'E')) fOnlyTL = true;
                }
                using (var Command = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    Command.CommandText += "SELECT MSEN.*";
                    Command.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    Command.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    // BVERILENISIM is selected only when BankIntegrated is set. The row loop reads
                    // it only under the same flag, so the column is there whenever it is read.
                    if (G_V.BankIntegrated)
                    {
                        Command.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }
                    Command.CommandText += ", M1.HS_ADI MVERILENISIM";
                    Command.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MSEN");
                    Command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") +
                                           " ON (C1.CARI_KOD = MSEN.SC_VERENK)";
                    Command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") +
                                           " ON (C2.CARI_KOD = MSEN.SC_VERILENK)";
                    if (G_V.BankIntegrated)
                    {
                        Command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") +
                                               " ON (B2.NETHESKODU = MSEN.SC_VERILENK)";
                    }
                    Command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") +
                                           " ON (M1.HESAP_KODU = MSEN.SC_VERILENK)";
                    // The extra opening parenthesis is closed after ApplyFilter, so whatever
                    // ApplyFilter appends stays inside this group.
                    Command.CommandText += " WHERE ((1 = 1) ";
                    if (filterInputs.CPNGeneralCode.Assigned()) {
                        // The filter value is passed unchanged, so LIKE matches a pattern only if
                        // the value itself contains wildcards.
                        Command.CommandText += " AND (MSEN.SC_ABORCLU LIKE " + RCDBCoreLib.GetParam("ACTUALDEBTOR") + ") ";
                        if (!Command.Parameters.Contains(RCDBCoreLib.GetParam("ACTUALDEBTOR"))) {
                            Command.AddParameter("ACTUALDEBTOR", 
                                DBTypeConvert.FromType(typeof(string)), filterInputs.CPNGeneralCode);
                        }
                    }
                    
                    ApplyFilter(Command, filterInputs, CPNTypes.CustomerPromisoryNotes);
                    Command.CommandText += ")";
                    // Each sort piece starts with ", " and TrimStart(',') drops only the first
                    // comma. Example: due-date order with ApplySort returning "X" gives " ORDER BY
                    // MSEN.VADETRH, MSEN.SC_NO, X". With neither piece, no ORDER BY is added. Row
                    // order matters because the averages below are running values.
                    string sortSql = string.Empty;
                    if (filterInputs.Order == OrderType.CPNNumber)
                    {
                        sortSql += ", MSEN.SC_NO, MSEN.VADETRH";
                    }
                    else if (filterInputs.Order == OrderType.DueDate)
                    {
                        sortSql += ", MSEN.VADETRH, MSEN.SC_NO";
                    }
                    String sortSQL2 = ApplySort(filterInputs, CPNTypes.CustomerPromisoryNotes);
                    if (sortSQL2.Assigned())
                    {
                        sortSql += ", " + sortSQL2;
                    }
                    if (sortSql.Assigned())
                    {
                        Command.CommandText += " ORDER BY " + sortSql.TrimStart(',');
                    }
                    tempTable = Fill(Command);
                }
                PrepareResultDataTable(result);
                DataRow resultRow;
                // Both sums run across rows in query order, so each row's AVG_DUEDAY covers that
                // row and every row before it.
                double amountSum = 0d;
                double daySums=0d;
                foreach (DataRow sourceRow in tempTable.Rows)
                {
                    resultRow = result.NewRow();
                    resultRow["PNOTES_NO"] = sourceRow["SC_NO"];
                      
                    resultRow["DUE_DATE"] = sourceRow["VADETRH"];
                    resultRow["ACTUAL_DEBTOR"] = sourceRow["SC_ABORCLU"];
                    // Shows the code and name joined by a slash when the name is non-empty, and
                    // the bare SC_VERENK code otherwise.
                    resultRow["RECEIVED_FROM"] = (sourceRow["CVERENISIM"].ToString().Assigned()) ? 
                        (sourceRow["SC_VERENK"].ToString() + "/" + sourceRow["CVERENISIM"].ToString()) : (sourceRow["SC_VERENK"]);
                    // VADETRH must be non-null on every row because Convert.ToDateTime throws on
                    // DBNull. MONTH_CODE holds year * 100 + month, so the year is part of the
                    // month group key.
                    resultRow["MONTH_CODE"] = Convert.ToDateTime(sourceRow["VADETRH"]).Year * 100
                        + Convert.ToDateTime(sourceRow["VADETRH"]).Month;
                    // ISSUED_TO has three cases. When SC_YERI is T or E and SC_VERYCM is not E, it
                    // uses the M1 name. When SC_YERI is T or E with bank integration, it uses the
                    // bank description. Otherwise it uses the C2 name. Each case falls back to
                    // SC_VERILENK when the name is empty.
                    if ((sourceRow["SC_YERI"].ToString() == "T" || sourceRow["SC_YERI"].ToString() == "E")
                        && sourceRow["SC_VERYCM"].ToString() != "E")
                    {
                        resultRow["ISSUED_TO"] = (sourceRow["MVERILENISIM"].ToString().Assigned()) ?
                            sourceRow["MVERILENISIM"] : sourceRow["SC_VERILENK"];
                    }
                    else if (G_V.BankIntegrated
                        && (sourceRow["SC_YERI"].ToString() == "T" || sourceRow["SC_YERI"].ToString() == "E"))
                    {
                        resultRow["ISSUED_TO"] = (sourceRow["BVERILENISIM"].ToString().Assigned()) ?
                            sourceRow["BVERILENISIM"] : sourceRow["SC_VERILENK"];
                    }
                    else
                    {
                        resultRow["ISSUED_TO"] = (sourceRow["CVERILENISIM"].ToString().Assigned()) ?
                        sourceRow["CVERILENISIM"] : sourceRow["SC_VERILENK"];
                    }
                    
                    resultRow["STATE"] = sourceRow["SC_SONDUR"];
                    // A row whose TUTAR is not assigned gets 0, which adds nothing to either sum.
                    resultRow["AMOUNT"] = (sourceRow["TUTAR"].Assigned()) ? Convert.ToDouble(sourceRow["TUTAR"]) : 0;
                    amountSum += Convert.ToDouble(resultRow["AMOUNT"]);
                    // The days from today to the due date are negative for past dates and weighted
                    // by amount. Example: 100 due in 10 days gives daySums 1000 and AVG_DUEDAY 10.
                    // Adding 300 due 2 days ago gives 1000 - 600 = 400 over 400, so AVG_DUEDAY is
                    // 1.
                    daySums += Convert.ToDouble(resultRow["AMOUNT"]) * Convert.ToDateTime(sourceRow["VADETRH"]).Subtract(DateTime.Today).Days;
                    // When amountSum is zero or less, the average is 0, so AVG_DUEDATE becomes
                    // today.
                    resultRow["AVG_DUEDAY"] =  amountSum > 0d ? daySums / amountSum : 0d;
                    // Reads the value back from the integer AVG_DUEDAY column, so the date uses
                    // the stored whole-day figure.
                    resultRow["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(resultRow["AVG_DUEDAY"]));
                    // FX values are copied only under this condition. Otherwise FX_AMOUNT and
                    // FX_DIFF keep their 0.0 defaults.
                    if (!fOnlyTL && G_V.FXSystem)
                    {
                        resultRow["FX_TYPE"] = sourceRow["DOVTIP"];
                        resultRow["FX_AMOUNT"] = sourceRow["DOVTUT"];
                        resultRow["FX_DIFF"] = sourceRow["KURFARKI"];
                    }
                    result.Rows.Add(resultRow);
                }
                // STATEASNAME is added after the rows are filled, and its values are computed from
                // each row's STATE.
                arrangeDataTableRTMColumns(result);
                return result;
            }
        }
    }
}
