/*
 * Lists customer checks from the MCEK table as a report, with optional bank columns, optional
 * foreign-currency columns and, when ordered by due date, monthly subtotal groups.
 * DoBeforeReportSetup fills fId, fG_V and fOnlyTL. The field, footer and grouping methods read
 * those values, so that setup must run before them. DoFillRCFieldsList places the columns in order
 * and records where AMOUNT, FX_AMOUNT and FX_DIFF land, and the page and month footers use those
 * indexes to place their sums. DoGetDataTable opens a client database session and lets the nested
 * CheckListAtCollectionReportDM query the checks, map each row into a table whose column names
 * match the report fields, and add a computed STATEASNAME column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using RCReporting.Common.CheckPromissoryNotes.Check;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Forerunner;
using RCFRBridge;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{
    /// <summary>
    /// Müşteri Çek Toplama Listesi
    /// </summary>
    public class CheckListAtCollectionReport : RCStandardReport
    {
        /// <summary>
        /// Report input giving the filter, the sort order and whether bank details are printed; it
        /// is read as IFDOfCheckListAtCollection in DoBeforeReportSetup.
        /// </summary>
        private IFDOfCheckListAtCollection fId;

        private IGV fG_V;
        /// <summary>
        /// True only when the module parameter Only_TL holds the char 'E'; together with FXSystem
        /// and the Lite check it decides whether the currency columns and their sums exist.
        /// </summary>
        private bool fOnlyTL;

        /// <summary>
        /// Column positions filled in by DoFillRCFieldsList. The FX ones stay 0 when the currency
        /// columns are skipped, but every footer that uses them is skipped under the same
        /// condition.
        /// </summary>
        int fColIndexAmount;
        int fColIndexFXAmount;
        int fColIndexFXDiff;

        /// <summary>
        /// Builds the footer for each month group: a caption just left of AMOUNT, then sums of
        /// AMOUNT and, when currency columns exist, FX_AMOUNT and FX_DIFF. Without bank info AMOUNT
        /// sits at index 7, so the caption goes in column 6; with bank info both move six places
        /// right.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas footerFields = new FooterFieldDatas();
            footerFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));
            footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if ((PackageLib.IsPrgNetLite == false) && (fOnlyTL == false) && fG_V.FXSystem)
            {
                footerFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            return footerFields;
        }

        /// <summary>
        /// Each colIndex++ gives the next free position, so every column after the bank block
        /// shifts by six when PrintBankInfo is true. The indexes recorded here must match what the
        /// footers expect.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int colIndex = 0;

            // The check-number pop gets the customer-check code id before it is attached to the
            // CHECK_NO column.
            CustomerCheckPOPS C_POPS = new CustomerCheckPOPS();
            C_POPS["CheckPromissoryNoteNumber"].CodeID = Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO;
            RFields.AddRCReportFieldWithPop("CHECK_NO", colIndex++, C_POPS["CheckPromissoryNoteNumber"]).ColumnWidth = 70;

            RFields.AddRCReportDateField("DUE_DATE", colIndex++, 9, 538);
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", colIndex++, 9, 536);
            RFields.AddRCReportTextField("RECEIVED_FROM", colIndex++, 9, 565);
            RFields.AddRCReportTextField("ISSUED_TO", colIndex++, 9, 690);
            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", colIndex++, 9, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", colIndex++, 9, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", colIndex++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", colIndex++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", colIndex++, 9, 791);
                RFields.AddRCReportTextField("SERIAL_NO", colIndex++, 9, 214);
            }
            RFields.AddRCReportTextField("STATEASNAME", colIndex++, 9, 691);
            RFields.AddRCReportDateField("PAY_DATE", colIndex++, 9, 541);

            // Recorded before the increment so it holds AMOUNT's own position, which both footers
            // need.
            fColIndexAmount = colIndex;
            RFields.AddRCReportFloatPointField("AMOUNT", colIndex++, NDSType.Amount, 9, 544);

            // Same three-part condition as in both footer builders; changing it in one place alone
            // would make a footer point at a missing column.
            if ((PackageLib.IsPrgNetLite == false) && (fOnlyTL == false) && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", colIndex++, 9, 560);

                fColIndexFXAmount = colIndex;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", colIndex++, NDSType.CurAmount, 9, 561);

                fColIndexFXDiff = colIndex;
                RFields.AddRCReportFloatPointField("FX_DIFF", colIndex++, NDSType.CurAmount, 9, 562);
            }

            // AVG_DUEDAY and AVG_DUEDATE carry running averages built in GetDataSet, and the page
            // footer shows their last value.
            RFields.AddRCReportIntegerField("AVG_DUEDAY", colIndex++, true, 9, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", colIndex++, true, 9, 693);

            // Holds the year and month of the due date as year * 100 + month, so January of two
            // different years gets two different values.
            RFields.AddRCReportIntegerField("MONTH_CODE", colIndex++, true, String.Empty);
        }

        /// <summary>
        /// The client session stays open for the whole data build, and the DM object is disposed
        /// before the session ends.
        /// </summary>
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new Dorlevel.Database.ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CheckListAtCollectionReportDM DM = new CheckListAtCollectionReportDM(this))
                {
                    return DM.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// Footer row 0 repeats the sums, with its own caption, in the month footer's column
        /// layout. Rows 1 to 3 pair a caption in column 0 with a value in column 1: the last
        /// AVG_DUEDAY, the last AVG_DUEDATE and the count of CHECK_NO. These four rows match
        /// TableFooterRowCount.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            footerFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
            footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if ((PackageLib.IsPrgNetLite == false) && (fOnlyTL == false) && fG_V.FXSystem)
            {
                footerFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            footerFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            footerFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            footerFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            footerFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            footerFields.AddFooterField(3, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 603), 2);
            footerFields.AddFooterField(3, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CHECK_NO"], RCRDLFunctions.Count));
        }


        /// <summary>
        /// Month groups are added only for due-date order. That order sorts by VADETRH first, so
        /// rows sharing a MONTH_CODE sit next to each other and form one collapsible group with its
        /// own subtotal footer.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int group = 0;
            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup subTotalsGroup = GInfo.AddNewTableGroup(group, 0, 1);
                subTotalsGroup.EnableToggling = true;
                subTotalsGroup.GroupFooterDataList = CreateMonthFooterDataList();
                subTotalsGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // Four rows, one for each footer row index 0 to 3 filled in DoFillPageFooterDataList.
            footerRowDim.TableFooterRowCount = 4;
        }

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            // Must be set before fields are defined, since DoFillRCFieldsList and
            // DoFillGroupingInformation read PrintBankInfo and Order from it.
            fId = GetReportData.InputData as IFDOfCheckListAtCollection;

            using (FrBridgeGlobal fr = new FrBridgeGlobal())
            {
                // Only the reference is kept; the bridge object itself is disposed as the using
                // block ends.
                fG_V = fr.RCBasisClass as IGV;
            }

            // Modül parametrelerini kullanacağım için onları alıyorum.
            using (RCServiceFactory<IPageBLLManager> MWFProxy = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // The module parameters are fetched through a service proxy that lives only for
                // this block.
                MCekParDAL mCekPar = MWFProxy.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;

                // object.Equals compares against the char 'E', so fOnlyTL becomes true only when
                // Only_TL holds exactly that char; otherwise it keeps its default false.
                if (object.Equals(mCekPar.Only_TL, 'E'))
                {
                    fOnlyTL = true;
                }
            }
        }

        public CheckListAtCollectionReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
        
        /// <summary>
        /// Veri oluşturma sınıfı
        /// </summary>
        class CheckListAtCollectionReportDM : CheckCommonDM
        {
            private IGV G_V;
            private RCBaseReport parentReport;

            /// <summary>
            /// Four localized labels loaded by beginSetColumnRTMExpression, used in order for the
            /// STATE values 'B', 'O', 'P' and 'I'.
            /// </summary>
            string[] fvalues;

            /// <summary>
            /// Must run before arrangeDataTableRTMColumns, which indexes fvalues[0] to fvalues[3];
            /// GetDataSet calls it first.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> RTMColumns = new List<LanguageResource>();
                RTMColumns.Add(new LanguageResource(10, 576));
                RTMColumns.Add(new LanguageResource(10, 578));
                RTMColumns.Add(new LanguageResource(10, 580));
                RTMColumns.Add(new LanguageResource(10, 556));

                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, RTMColumns);
            }

            /// <summary>
            /// Adds STATEASNAME as a DataColumn expression, so the DataTable works out its text
            /// from STATE for every row rather than storing it.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn DC = new DataColumn("STATEASNAME", typeof(String));
                DC.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(DC);

                return dt;
            }

            /// <summary>
            /// Builds an expression only for a column named STATE, compared case-insensitively; any
            /// other column gets String.Empty.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Maps 'B' to fvalues[0], 'O' to fvalues[1], 'P' to fvalues[2] and 'I' to
                    // fvalues[3], with String.Empty for any other state.
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new[] { 'B', 'O', 'P', 'I' },
                                                                    new[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }
                                                                    , String.Empty);
                }
                return String.Empty;
            }

            /// <summary>
            /// Column names here match the report field names. The bank columns are always created
            /// and stay null when PrintBankInfo is false, while the amount columns default to 0 so
            /// rows left unfilled still sum.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("CHECK_NO", typeof(String));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(String));
                dt.Columns.Add("RECEIVED_FROM", typeof(String));
                dt.Columns.Add("ISSUED_TO", typeof(String));
                dt.Columns.Add("BANK_CODE", typeof(String));
                dt.Columns.Add("ACCOUNT_NO", typeof(String));
                dt.Columns.Add("SERIAL_NO", typeof(String));
                dt.Columns.Add("CHECK_BRANCH", typeof(String));
                dt.Columns.Add("CHECK_CITY", typeof(String));
                dt.Columns.Add("CHECK_DISTRICT", typeof(String));
                dt.Columns.Add("STATE", typeof(Char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(Double)).DefaultValue = 0d;
                dt.Columns.Add("FX_TYPE", typeof(Byte));
                dt.Columns.Add("FX_AMOUNT", typeof(Double)).DefaultValue = 0d;
                dt.Columns.Add("FX_DIFF", typeof(Double)).DefaultValue = 0d;
                dt.Columns.Add("AVG_DUEDAY", typeof(Int32));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));

                dt.Columns.Add("MONTH_CODE", typeof(Int32));
            }

            public CheckListAtCollectionReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;

                using (FrBridgeGlobal fr = new FrBridgeGlobal())
                {
                    G_V = fr.RCBasisClass as IGV;
                }
            }
            
            /// <summary>
            /// Loads labels and the only-TL flag, builds and runs the SQL query, maps each raw row
            /// into the report table while keeping running averages, then adds the computed state
            /// column.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                IFDOfCheckListAtCollection id = (IFDOfCheckListAtCollection)reportdata.InputData;

                // datatable receives the raw query result, and dataTable the mapped result that is
                // returned.
                DataTable datatable = new DataTable();

                DataTable dataTable = new DataTable();
                
                bool onlyTL = false;

                //Kullanacağım parametreleri çektim.
                beginSetColumnRTMExpression();

                using (RCServiceFactory<IPageBLLManager> MWFProxy = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    MCekParDAL mCekPar = MWFProxy.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;

                    if (object.Equals(mCekPar.Only_TL, 'E'))
                    {
                        onlyTL = true;
                    }
                }

                using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // C1 and C2 supply customer names for SC_VERENK and SC_VERILENK, and M1
                    // supplies an account name for SC_VERILENK. B2, a bank account description, is
                    // joined only when BankIntegrated, so BVERILENISIM exists only then and the
                    // mapping reads it only in that case.
                    command.CommandText += "SELECT MCEK.*";
                    command.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    command.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    if (G_V.BankIntegrated)
                    {
                        command.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }
                    command.CommandText += ", M1.HS_ADI MVERILENISIM";

                    command.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MCEK");
                    command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MCEK.SC_VERENK)";
                    command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MCEK.SC_VERILENK)";
                    if (G_V.BankIntegrated)
                    {
                        command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MCEK.SC_VERILENK)";
                    }
                    command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MCEK.SC_VERILENK)";

                    // An unset BaseDate is replaced with today on the input object itself, so it
                    // is already set on later calls.
                    if (RCCoreLib.NotAssigned(id.BaseDate))
                    {
                        id.BaseDate = DateTime.Today;
                    }

                    // Keeps rows with SC_YERI = 'T' whose SC_SONDUR is 'B', or whose SC_SONDUR is
                    // anything else with SC_ODETRH before BASEDATE. The parenthesis opened after
                    // WHERE closes only after ApplyFilter, so anything it appends falls inside it.
                    command.CommandText += " WHERE ((1 = 1)";
                    command.CommandText += " AND ((((MCEK.SC_SONDUR <> 'B') AND (MCEK.SC_ODETRH < " + RCDBCoreLib.GetParam("BASEDATE") + "))";
                    command.CommandText += " OR (MCEK.SC_SONDUR = 'B')) AND (MCEK.SC_YERI = 'T'))";

                    // BASEDATE is added only if absent, so the same parameter is never registered
                    // twice on the command.
                    if (command.Parameters.Contains(RCDBCoreLib.GetParam("BASEDATE")) == false)
                    {
                        command.AddParameter("BASEDATE", DBTypeConvert.FromType(typeof(DateTime)), id.BaseDate);
                    }

                    ApplyFilter(command, id, CPNTypes.CustomerCheck);
                    
                    command.CommandText += ")";

                    // Each part is prefixed with ", " and the first comma is trimmed later.
                    // Due-date order plus a module sort X gives ", MCEK.VADETRH, MCEK.SC_NO, X",
                    // which becomes " MCEK.VADETRH, MCEK.SC_NO, X" after ORDER BY.
                    String sort = String.Empty;
                    
                    if (id.Order == OrderType.CPNNumber)
                    {
                        sort += ", MCEK.SC_NO, MCEK.VADETRH";
                    }
                    else if (id.Order == OrderType.DueDate)
                    {
                        sort += ", MCEK.VADETRH, MCEK.SC_NO";
                    }
                    
                    String moduleSort = ApplySort(id, CPNTypes.CustomerCheck);
                    if (RCCoreLib.Assigned(moduleSort))
                    {
                        sort += ", "+moduleSort;
                    }                   

                    // If no order applies and the module sort is empty, no ORDER BY clause is
                    // added.
                    if (RCCoreLib.Assigned(sort))
                    {
                        command.CommandText += " ORDER BY " + sort.TrimStart(',');
                    }

                    datatable = Fill(command);
                }

                DataRow destRow;

                PrepareResultDataTable(dataTable);

                // gavgTL sums amounts and gavgc sums amount times days from today to the due date,
                // over all rows so far. Rows of 100 due in 10 days and 300 due in 30 days give
                // 1000/100 = 10, then 10000/400 = 25. The last row holds the amount-weighted
                // average for all rows, and past due dates add negative days.
                double gavgc = 0;
                double gavgTL = 0;

                foreach (DataRow dr in datatable.Rows)
                {
                    destRow = dataTable.NewRow();

                    destRow["CHECK_NO"] = dr["SC_NO"];
                    destRow["DUE_DATE"] = dr["VADETRH"];
                    destRow["ACTUAL_DEBTOR"] = dr["SC_ABORCLU"];
                    // Shows "code/name" when the C1 name is non-empty, otherwise just the code.
                    destRow["RECEIVED_FROM"] = RCCoreLib.Assigned(dr["CVERENISIM"].ToString()) ? dr["SC_VERENK"].ToString() + "/" + dr["CVERENISIM"].ToString() : dr["SC_VERENK"];
                    // VADETRH must hold a date in every row, because Convert.ToDateTime throws on
                    // DBNull here and in the average step.
                    destRow["MONTH_CODE"] = Convert.ToDateTime(dr["VADETRH"]).Year * 100 + Convert.ToDateTime(dr["VADETRH"]).Month;

                    // When SC_YERI is 'T' or 'E' and SC_VERYCM is not 'E', the M1 account name is
                    // used. When SC_VERYCM is 'E' with the same SC_YERI and the bank is
                    // integrated, the B2 description is used; in every other case the C2 customer
                    // name is used. Each branch falls back to the raw SC_VERILENK code when the
                    // name is empty.
                    if ((dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E") && dr["SC_VERYCM"].ToString() != "E")
                    {
                        destRow["ISSUED_TO"] = RCCoreLib.Assigned(dr["MVERILENISIM"].ToString()) ? dr["MVERILENISIM"] : dr["SC_VERILENK"];
                    }
                    else if (G_V.BankIntegrated && (dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E"))
                    {
                        destRow["ISSUED_TO"] = RCCoreLib.Assigned(dr["BVERILENISIM"].ToString()) ? dr["BVERILENISIM"] : dr["SC_VERILENK"];
                    }
                    else
                    {
                        destRow["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
                    }

                    // Bank fields are copied only when they will be printed; otherwise they stay
                    // null.
                    if (id.PrintBankInfo)
                    {
                        destRow["BANK_CODE"] = dr["YERI"];
                        destRow["CHECK_BRANCH"] = dr["CEK_SUBE"];
                        destRow["CHECK_CITY"] = dr["CEK_IL"];
                        destRow["CHECK_DISTRICT"] = dr["CEK_ILCE"];
                        destRow["ACCOUNT_NO"] = dr["C_NUMARA"];
                        destRow["SERIAL_NO"] = dr["CEKSERI"];
                    }

                    destRow["STATE"] = dr["SC_SONDUR"];
                    destRow["PAY_DATE"] = dr["SC_ODETRH"];

                    // A missing TUTAR counts as 0, so it adds nothing to the totals or the
                    // averages.
                    destRow["AMOUNT"] = RCCoreLib.Assigned(dr["TUTAR"]) ? Convert.ToDouble(dr["TUTAR"]) : 0;

                    gavgTL += Convert.ToDouble(destRow["AMOUNT"]);
                    gavgc += Convert.ToDouble(destRow["AMOUNT"]) * Convert.ToDateTime(dr["VADETRH"]).Subtract(DateTime.Today).Days;
                    // A running total of zero or less gives 0 instead of dividing by it.
                    destRow["AVG_DUEDAY"] = (gavgTL > 0) ? gavgc / gavgTL : 0;
                    // The average due date is today plus AVG_DUEDAY converted to a whole day
                    // count.
                    destRow["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(destRow["AVG_DUEDAY"]));

                    // Without currency data, FX_AMOUNT and FX_DIFF keep their default 0 and
                    // FX_TYPE stays null.
                    if ((onlyTL == false) && G_V.FXSystem)
                    {
                        destRow["FX_TYPE"] = dr["DOVTIP"];
                        destRow["FX_AMOUNT"] = dr["DOVTUT"];
                        destRow["FX_DIFF"] = dr["KURFARKI"];
                    }

                    dataTable.Rows.Add(destRow);
                }

                // Called after all rows are added; STATEASNAME reads STATE through its expression,
                // so it needs no value per row.
                arrangeDataTableRTMColumns(dataTable);

                return dataTable;
            }
        }
    }    
}
