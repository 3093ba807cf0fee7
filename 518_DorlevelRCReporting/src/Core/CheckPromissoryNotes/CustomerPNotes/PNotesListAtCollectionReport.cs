/*
 * Builds a report listing customer promissory notes at collection, with optional bank details and
 * foreign-currency columns, monthly grouping and page totals. DoBeforeReportSetup loads the filter
 * input, the global settings object and the only-TL module flag. DoFillRCFieldsList, the footer
 * builders and the grouping method then read that state, so they depend on it being set first.
 * DoGetDataTable opens a client database session and hands the work to the nested data class,
 * which queries the note table with its joins. That class copies each row into a fixed-shape
 * result table, computes running weighted due-day averages and adds a localized state column.
 */
using System;
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Forerunner;
using Dorlevel.Catalog;
using Dorlevel.Packages;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using RCFRBridge;

using RCGlobalBridge;
using System.Data;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerPNotes
{
    /// <summary>
    /// Vade Tarihli Çek Senet Listesi Kredi / Toplamada Raporu
    /// </summary>
    public class PNotesListAtCollectionReport : RCStandardReport 
    {

        /// <summary>
        /// Filter input cast from GetReportData.InputData in DoBeforeReportSetup; it supplies
        /// PrintBankInfo and Order and stays null until that method runs.
        /// </summary>
        private Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfPNotesListAtCollection fId;

        /// <summary>
        /// Global settings object taken from the bridge; its FXSystem flag, together with fOnlyTL
        /// and the package check, decides whether the FX columns exist.
        /// </summary>
        private IGV fG_V;
        /// <summary>
        /// True only when the module parameter Only_TL equals 'E'; otherwise it keeps its default
        /// false.
        /// </summary>
        private bool fOnlyTL;

        /// <summary>
        /// Column position of AMOUNT, set while fields are added; footers put their caption at this
        /// index minus one, the column just left of the amount.
        /// </summary>
        private int fColIndexAmount;
        /// <summary>
        /// Positions of FX_AMOUNT and FX_DIFF, assigned only when the FX columns are added;
        /// otherwise they stay 0 and the footers do not use them.
        /// </summary>
        private int fColIndexFXAmount, fColIndexFXDiff;

        #region Footer Data List Operations

        /// <summary>
        /// Month Footer DataList
        /// </summary>
        /// <returns></returns>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            // Footer for each due-month group: a caption plus the sum of AMOUNT, and the FX sums
            // under the same condition used when the FX fields were created.
            FooterFieldDatas ffDatas = new FooterFieldDatas();

            //Toplam...
            ffDatas.AddFooterField(0, this.fColIndexAmount - 1, this.RCRDLExpressionFactory.CreateCustomRDLExpression(7, 734));
            ffDatas.AddFooterField(0, this.fColIndexAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            // This nested test matches the one in DoFillRCFieldsList, so the footer only looks up
            // FX fields that were actually registered.
            if (!PackageLib.IsPrgNetLite)
            {
                if (!this.fOnlyTL && fG_V.FXSystem)
                {
                    ffDatas.AddFooterField(0, this.fColIndexFXAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                    ffDatas.AddFooterField(0, this.fColIndexFXDiff, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }
            }

            // Attached to the month group in DoFillGroupingInformation; it builds a new list on
            // every call.
            return ffDatas;
        }

        #endregion

        //----------------------------------------------------------------------

        ///<summary>RCBaseReport nin abstract methodlarının implementasyonu.RCReportFields a field ekleniyor</summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // lIndex gives each field its column position in order. The bank block shifts every
            // later column, so the saved indexes below depend on it.
            int lIndex = 0;
            CustomerPNotePOPS lPOPSClass = new CustomerPNotePOPS();
            // Assigning the code ID to the note-number property before it is passed in lets the
            // PNOTES_NO field take its settings from that property.
            lPOPSClass["CheckPromissoryNoteNumber"].CodeID = Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO;

            RFields.AddRCReportFieldWithPop("PNOTES_NO", lIndex++, lPOPSClass["CheckPromissoryNoteNumber"]).ColumnWidth = 70.0D;
            RFields.AddRCReportDateField("DUE_DATE", lIndex++, 7, 538);
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", lIndex++, 7, 536);
            RFields.AddRCReportTextField("RECEIVED_FROM", lIndex++, 7, 565);
            RFields.AddRCReportTextField("ISSUED_TO", lIndex++, 7, 690);

            // With PrintBankInfo off, AMOUNT lands at index 7 (0 to 6 are note number through
            // PAY_DATE). With it on, the six bank fields push AMOUNT to 13.
            if (this.fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", lIndex++, 7, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", lIndex++, 7, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", lIndex++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", lIndex++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", lIndex++, 7, 791);
                RFields.AddRCReportTextField("SERIAL_NO", lIndex++, 7, 214);
            }

            // STATEASNAME is not returned by the query; the data class adds it as an expression
            // column computed from STATE.
            RFields.AddRCReportTextField("STATEASNAME", lIndex++, 7, 691);
            RFields.AddRCReportDateField("PAY_DATE", lIndex++, 7, 541);
            // Saved before the increment so it holds AMOUNT's own position, for example 7 without
            // bank info.
            this.fColIndexAmount = lIndex;
            RFields.AddRCReportFloatPointField("AMOUNT", lIndex++, NDSType.Amount, 7, 544);

            if (!PackageLib.IsPrgNetLite)
            {
                // Needs the fOnlyTL and fG_V values set in DoBeforeReportSetup. When this holds
                // and AMOUNT is at 7, FX_TYPE, FX_AMOUNT and FX_DIFF take 8, 9 and 10.
                if (!this.fOnlyTL && fG_V.FXSystem)
                {
                    RFields.AddRCReportIntegerField("FX_TYPE", lIndex++, 7, 560);
                    this.fColIndexFXAmount = lIndex;
                    RFields.AddRCReportFloatPointField("FX_AMOUNT", lIndex++, NDSType.Amount, 7, 561);
                    this.fColIndexFXDiff = lIndex;
                    RFields.AddRCReportFloatPointField("FX_DIFF", lIndex++, NDSType.Amount, 7, 562);
                }
            }

            // The extra boolean argument on these last fields marks them apart from the visible
            // columns. They feed the footer averages and the month grouping.
            RFields.AddRCReportIntegerField("AVG_DUEDAY", lIndex++, true, 7, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", lIndex++, true, 7, 693);

            // Grouping key holding the year and month of the due date; it is used only when the
            // report is ordered by due date.
            RFields.AddRCReportIntegerField("MONTH_CODE", lIndex++, true, "");
        }

        ///<summary>RCBaseReport nin abstract methodlarının implementasyonu</summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The client session is opened around the data class so its queries run inside it;
            // both are disposed once the table is returned.
            using (Database.ClientDBSession lcs = new Database.ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (PNotesListAtCollectionReportDM lDM = new PNotesListAtCollectionReportDM(this))
                {
                    return lDM.GetDataSet(base.GetReportData);
                }
            }
        }

        ///<summary>RCBasicReport nin abstract methodlarının implementasyonu</summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            // The base footer entries are added first; the rows below fill footer rows 0 to 3,
            // which matches TableFooterRowCount = 4.
            base.DoFillPageFooterDataList(footerFields);

            //Toplam...
            footerFields.AddFooterField(0, this.fColIndexAmount - 1, this.RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));
            // Page total of AMOUNT, placed in the saved AMOUNT column so it lines up whether or
            // not bank columns are shown.
            footerFields.AddFooterField(0, this.fColIndexAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite)
            {
                if (!this.fOnlyTL && fG_V.FXSystem)
                {
                    footerFields.AddFooterField(0, this.fColIndexFXAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                    footerFields.AddFooterField(0, this.fColIndexFXDiff, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }
            }
            //Vadesi Ortalamasi....
            footerFields.AddFooterField(1, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["AVG_DUEDAY"]), 2);
            // Uses Last, not an average, because each data row already holds the running weighted
            // average; the last row carries the figure for all notes.
            footerFields.AddFooterField(1, 1, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            //Vadesi Ortalamasi....
            footerFields.AddFooterField(2, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["AVG_DUEDATE"]), 2);
            // Same Last rule as the due-day row; the date is today plus the last row's average due
            // day.
            footerFields.AddFooterField(2, 1, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            //TOPLAM SENET ADEDI...
            footerFields.AddFooterField(3, 0, this.RCRDLExpressionFactory.CreateCustomRDLExpression(7, 603), 2);
            // Count of PNOTES_NO values gives the number of notes listed.
            footerFields.AddFooterField(3, 1, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["PNOTES_NO"], RCRDLFunctions.Count));
        }

        /// <summary>
        /// Adds a toggleable group per due month, but only for due-date ordering, where rows are
        /// already sorted by VADETRH so each month's rows are adjacent.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int lLevel = 0;

            // For any other order no group is added, and the month footer is not built.
            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup group;
                group = GInfo.AddNewTableGroup(lLevel, 0, 1);

                group.EnableToggling = true;

                group.GroupFooterDataList = this.CreateMonthFooterDataList();

                group.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["MONTH_CODE"]);
            }
        }

        /// <summary>
        /// Four table-footer rows match footer row indexes 0 to 3 used in DoFillPageFooterDataList;
        /// the two must change together.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = 4;
        }

        ///<summary>Rapor datalarinin hazirlanmasindan once ihtiyac olabilecek tanimlamalarin yapilmasi icin DoBefireSetup</summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // Must run before the field, footer and grouping methods, which all read fId, fG_V and
            // fOnlyTL.
            this.fId = this.GetReportData.InputData as Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfPNotesListAtCollection;
            //G_V
            using (FrBridgeGlobal bridge = new FrBridgeGlobal())
                this.fG_V = bridge.RCBasisClass as IGV;

            using (RCServiceFactory<IPageBLLManager> bll = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // Reads the customer note module parameters through the page service; the data
                // class reads the same flag again on its own.
                MSenParDAL sParDal = bll.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;

                if (sParDal.Only_TL.Equals('E'))
                {
                    this.fOnlyTL = true;
                }
            }
        }

        public PNotesListAtCollectionReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #region SubClasses

        /// <summary>
        /// Runs the note query and reshapes the raw rows into the column set that
        /// DoFillRCFieldsList registers.
        /// </summary>
        private class PNotesListAtCollectionReportDM : global::RCReporting.Common.CheckPromissoryNotes.PromissoryNotes.PNotesCommonDM
        {
            /// <summary>
            /// Settings from the bridge; BankIntegrated changes the SQL joins and how ISSUED_TO is
            /// chosen, and FXSystem decides whether FX values are copied.
            /// </summary>
            private RCFRBridge.IGV G_V;
            private RCBaseReport parentReport;

            #region '#98-49051  Alacaklarımız raporunda Portföy giriş çıkış (T/E) bilgisinin Rtm duyarlı olmasi istenildi.'

            private string[] fvalues;

            private void beginSetColumnRTMExpression()
            {
                // The resource list order sets the order of fvalues, which must match the char
                // array in setColumnRTMExpression.
                List<LanguageResource> idxs = new List<LanguageResource>();
                idxs.Add(new LanguageResource(7, 576));
                idxs.Add(new LanguageResource(7, 578));
                idxs.Add(new LanguageResource(7, 580));
                idxs.Add(new LanguageResource(7, 556));

                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, idxs);
            }

            private System.Data.DataTable arrangeDataTableRTMColumns(System.Data.DataTable dt)
            {
                DataColumn dcex = new DataColumn("STATEASNAME", typeof(String));
                // The expression column is added after the rows are filled, and the DataTable
                // works out each row's label from its STATE value.
                dcex.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dcex);
                return dt;
            }

            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                }
                // Any column other than STATE gets an empty expression.
                return string.Empty;
            }
            #endregion

            /// <summary>
            /// Every column is created here, FX ones included, whatever the settings, so rows can
            /// be filled without checking for columns; missing amounts default to 0.
            /// </summary>
            private void PrepareResultDataTable(System.Data.DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("PNOTES_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(System.DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
                dt.Columns.Add("RECEIVED_FROM", typeof(string));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(System.DateTime));
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0.0D;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0.0D;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0.0D;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }

            /// <summary>
            /// Keeps the parent report and loads the global settings once per instance for the
            /// query and row logic.
            /// </summary>
            public PNotesListAtCollectionReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal bridge = new FrBridgeGlobal())
                    this.G_V = bridge.RCBasisClass as IGV;
            }

            public System.Data.DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                // The same input object the report reads; BaseDate may be set on it below, which
                // changes the shared filter.
                Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfPNotesListAtCollection filterInData = (Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfPNotesListAtCollection)reportdata.InputData;
                System.Data.DataTable rdt = new System.Data.DataTable();
                // rdt holds the raw query result and rtd the reshaped result returned to the
                // report.
                System.Data.DataTable rtd = new System.Data.DataTable();
                //'Vadesi ortalamasi' hesaplarken tek para birimi mi kontrolü
                bool onlyTL = false;
                // Loads the state labels before the loop so arrangeDataTableRTMColumns can use
                // them at the end.
                beginSetColumnRTMExpression();
                using (RCServiceFactory<IPageBLLManager> bll = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    MSenParDAL sParDal = bll.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;

                    if (sParDal.Only_TL.Equals('E'))
                    {
                        onlyTL = true;
                    }
                }

                // The SQL is built by appending to CommandText, so the order of the blocks below
                // is the order of the statement.
                using (Database.RCCommand.IRCDBCommand cmd = base.DBConnection.CreateCommand() as Database.RCCommand.IRCDBCommand)
                {
                    #region Prepare Select

                    cmd.CommandText += "SELECT MSEN.*";
                    cmd.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    cmd.CommandText += ", C2.CARI_ISIM CVERILENISIM";

                    // The bank account join and its name column are added only with bank
                    // integration; the row loop reads BVERILENISIM only in that case.
                    if (this.G_V.BankIntegrated)
                    {
                        cmd.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }

                    cmd.CommandText += ", M1.HS_ADI MVERILENISIM";

                    cmd.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MSEN");
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MSEN.SC_VERENK)";
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MSEN.SC_VERILENK)";

                    if (this.G_V.BankIntegrated)
                    {
                        cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MSEN.SC_VERILENK)";
                    }
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MSEN.SC_VERILENK)";

                    #endregion

                    // With no base date given, today is used as the cut-off for pay dates.
                    if (RCCoreLib.NotAssigned(filterInData.BaseDate))
                    {
                        filterInData.BaseDate = DateTime.Today;
                    }

                    cmd.CommandText += " WHERE ((1 = 1)";
                    
                    // Keeps notes whose location is 'T' and that are either in state 'B', or in
                    // another state with a pay date before the base date.
                    cmd.CommandText += " AND ((((MSEN.SC_SONDUR <> 'B') AND (MSEN.SC_ODETRH < " + RCDBCoreLib.GetParam("BASEDATE") + "))";
                    cmd.CommandText += " OR (MSEN.SC_SONDUR = 'B')) AND (MSEN.SC_YERI = 'T'))";
					
					// The parameter is added only if it is not already present, so it is not added
					// twice.
					if (!cmd.Parameters.Contains(RCDBCoreLib.GetParam("BASEDATE")))
					{
						cmd.AddParameter("BASEDATE", DBTypeConvert.FromType(typeof(System.DateTime)), filterInData.BaseDate);
					}

                    // ApplyFilter appends further conditions inside the open WHERE parenthesis;
                    // the closing parenthesis that follows balances the "((1 = 1)" opener.
                    ApplyFilter(cmd, filterInData, Dorlevel.DAL.Core.CheckPromissoryNotes.CPNTypes.CustomerPromisoryNotes);

                    cmd.CommandText += ")";
					
                    #region SORT

                    // Each part is added with a leading comma, and TrimStart removes the first
                    // one. With note-number order and a sort clause "X", the result is
                    // "MSEN.SC_NO, MSEN.VADETRH, X".
                    string sortExpr = string.Empty;
                    if (filterInData.Order == OrderType.CPNNumber)
                    {
                        sortExpr += ", MSEN.SC_NO, MSEN.VADETRH";
                    }
                    else if (filterInData.Order == OrderType.DueDate)
                    {
                        sortExpr += ", MSEN.VADETRH, MSEN.SC_NO";
                    }

                    string sortClause = ApplySort(filterInData, Dorlevel.DAL.Core.CheckPromissoryNotes.CPNTypes.CustomerPromisoryNotes);
                    if (RCCoreLib.Assigned(sortClause)) 
                    {
                        sortExpr += ", " + sortClause; 
                    }

                    // If no order type matches and ApplySort returns nothing, no ORDER BY is
                    // added.
                    if (RCCoreLib.Assigned(sortExpr))
                    {
                        cmd.CommandText += " ORDER BY " + sortExpr.TrimStart(new char[] { ',' });
                    }

                    #endregion

                    rdt = base.Fill(cmd);
                }

                // Running totals over the rows as sorted; each row's average covers only the rows
                // up to and including it.
                PrepareResultDataTable(rtd);
                //Ortalama vade gunu icin...
                double nAvgDueDayTMP = 0;

                double nFinalSumAmount = 0;

                DataRow row;
                foreach (DataRow rdt_row in rdt.Rows)
                {
                    row = rtd.NewRow();
                    // Plain copies from the raw note columns into the report's column names.
                    row["PNOTES_NO"] = rdt_row["SC_NO"];
                    row["DUE_DATE"] = rdt_row["VADETRH"];
                    row["ACTUAL_DEBTOR"] = rdt_row["SC_ABORCLU"];
                    // Shows "code/name" when the joined customer name is present, otherwise only
                    // the customer code.
                    row["RECEIVED_FROM"] = RCCoreLib.Assigned(rdt_row["CVERENISIM"].ToString()) ? rdt_row["SC_VERENK"].ToString() + "/" + rdt_row["CVERENISIM"].ToString() : rdt_row["SC_VERENK"];

                    // This holds the year and month as YYYYMM. It is the value the
                    // maturity-date grouping groups on.
                    row["MONTH_CODE"] = Convert.ToDateTime(rdt_row["VADETRH"]).Year * 100 + Convert.ToDateTime(rdt_row["VADETRH"]).Month;

                    // For location T or E with SC_VERYCM not 'E', the issued-to party is named
                    // from the account plan join; other cases fall to the bank or customer names.
                    if ((rdt_row["SC_YERI"].ToString() == "T" || rdt_row["SC_YERI"].ToString() == "E") && rdt_row["SC_VERYCM"].ToString() != "E")
                    {
                        row["ISSUED_TO"] = RCCoreLib.Assigned(rdt_row["MVERILENISIM"].ToString()) ? rdt_row["MVERILENISIM"] : rdt_row["SC_VERILENK"];
                    }
                    else
                    {
                        if (this.G_V.BankIntegrated)
                        {
                            if (rdt_row["SC_YERI"].ToString() == "T" || rdt_row["SC_YERI"].ToString() == "E")
                            {
                                row["ISSUED_TO"] = RCCoreLib.Assigned(rdt_row["BVERILENISIM"].ToString()) ? rdt_row["BVERILENISIM"] : rdt_row["SC_VERILENK"];
                            }
                            else
                            {
                                row["ISSUED_TO"] = RCCoreLib.Assigned(rdt_row["CVERILENISIM"].ToString()) ? rdt_row["CVERILENISIM"] : rdt_row["SC_VERILENK"];
                            }
                        }
                        else
                        {
                            row["ISSUED_TO"] = RCCoreLib.Assigned(rdt_row["CVERILENISIM"].ToString()) ? rdt_row["CVERILENISIM"] : rdt_row["SC_VERILENK"];
                        }
                    }

                    row["STATE"] = rdt_row["SC_SONDUR"];
                    row["PAY_DATE"] = rdt_row["SC_ODETRH"];

                    // A missing TUTAR counts as 0, so it adds nothing to the sum or the weighted
                    // days.
                    row["AMOUNT"] = RCCoreLib.Assigned(rdt_row["TUTAR"]) ? Convert.ToDouble(rdt_row["TUTAR"]) : 0.0;

                    nFinalSumAmount = nFinalSumAmount + Convert.ToDouble(row["AMOUNT"]);

                    // Weights each note's days until due (negative if already past) by its amount.
                    // Example: 100 due in 10 days, then 300 due in 30 days, gives 1000 and then
                    // 10000.
                    nAvgDueDayTMP = nAvgDueDayTMP + (Convert.ToDouble(row["AMOUNT"]) * (Convert.ToDateTime(rdt_row["VADETRH"]).Subtract(DateTime.Today).Days));

                    // Continuing the example: row one gets 1000/100 = 10, row two gets 10000/400 =
                    // 25. A non-positive running sum yields 0 instead of dividing.
                    row["AVG_DUEDAY"] = nFinalSumAmount > 0 ? nAvgDueDayTMP / nFinalSumAmount : 0.0;
                    // The average due date is today plus the running average day count, converted
                    // to a whole number of days.
                    row["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(row["AVG_DUEDAY"]));

                    // Uses the locally read only-TL flag; when it is set or FXSystem is off,
                    // FX_TYPE stays null and the FX amounts keep their default 0.
                    if (!onlyTL)
                    {
                        if (G_V.FXSystem)
                        {
                            row["FX_TYPE"] = rdt_row["DOVTIP"];
                            row["FX_AMOUNT"] = rdt_row["DOVTUT"];
                            row["FX_DIFF"] = rdt_row["KURFARKI"];
                        }
                    }

                    rtd.Rows.Add(row);
                }
				// Run last, after all rows exist; it appends STATEASNAME to the same table, which
				// is then returned.
				arrangeDataTableRTMColumns(rtd);
                return rtd;
            }
        }

        #endregion
    }
}
