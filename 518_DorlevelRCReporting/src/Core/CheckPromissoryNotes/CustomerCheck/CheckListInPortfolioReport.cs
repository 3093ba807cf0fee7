/*
 * Builds a report of customer checks whose MCEK.SC_YERI is 'P'. Each check is listed with its
 * debtor, source, state and amounts, plus a running amount-weighted average of days to the due
 * date. DoBeforeReportSetup loads the input options, the IGV settings and the Only_TL module
 * parameter into fields. DoFillRCFieldsList then lays out the columns and records where AMOUNT,
 * FX_AMOUNT and FX_DIFF land, and the footer and grouping handlers place totals at those recorded
 * indexes. The nested data manager queries MCEK with lookup joins, copies each row into a
 * fixed-schema result table and adds a computed STATEASNAME column. FX columns appear only when
 * the package is not PrgNetLite, Only_TL is off and the FX system is on.
 */
using Dorlevel.Database;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.ReportingService;
using Dorlevel.Reporting;
using Dorlevel.WCF.WFDMService;
using System;
using System.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Forerunner;
using RCFRBridge;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using RCReporting.Common.CheckPromissoryNotes.Check;
using Dorlevel.Database.RCCommand;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Packages;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{
    /// <summary>
    /// Çek portföyü
    /// </summary>
    public class CheckListInPortfolioReport : RCStandardReport
    {
        #region Fields
        /// <summary>
        /// Input options (bank info flag, ordering) read by the column, grouping and data logic; it
        /// is null if InputData is of another type.
        /// </summary>
        private IFDOfDetailCheckList fId;
        /// <summary>
        /// Settings object whose FXSystem flag decides whether the FX columns and their totals
        /// exist.
        /// </summary>
        private IGV fG_V;
        /// <summary>
        /// Set when the Only_TL module parameter is the char 'E'; it suppresses the FX columns.
        /// </summary>
        private bool fOnlyTL;
        /// <summary>
        /// Column positions recorded while the fields are added, so the footers can put totals
        /// under the right columns; they shift up by six when bank info is printed.
        /// </summary>
        private int fColIndexAmount;
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;
        #endregion Fields

        #region Constructors
        public CheckListInPortfolioReport(ReportData reportData, int reportId) : base(reportData, reportId) { }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Builds the footer shown under each month group: a caption cell just left of AMOUNT, a
        /// sum of AMOUNT, and sums of FX_AMOUNT and FX_DIFF under the same condition that created
        /// those columns. It reads the recorded column indexes, so its positions are only right
        /// after DoFillRCFieldsList has run.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas footerFields = new FooterFieldDatas();

            // Row 0, one column left of the amount; e.g. without bank info AMOUNT is column 6, so
            // the caption goes in column 5, the PAY_DATE column.
            footerFields.AddFooterField(0, fColIndexAmount - 1, base.RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));
            footerFields.AddFooterField(0, fColIndexAmount, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                footerFields.AddFooterField(0, fColIndexFXAmount, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, fColIndexFXDiff, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            return footerFields;
        }
        #endregion Methods

        #region Event Handlers
        /// <summary>
        /// Adds the visible columns in order, numbering them with columnNo, so positions depend on
        /// which optional blocks are on. It reads fId and fG_V, so DoBeforeReportSetup must have
        /// filled them first. Without bank info and with FX on: CHECK_NO is 0, PAY_DATE 5, AMOUNT
        /// 6, FX_TYPE 7, FX_AMOUNT 8, FX_DIFF 9 and the three trailing fields 10 to 12. With bank
        /// info, every index from STATEASNAME on moves up by six.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int columnNo = 0;
            Dorlevel.POPS.Core.CheckPromissoryNotes.CustomerCheckPOPS aPops = new Dorlevel.POPS.Core.CheckPromissoryNotes.CustomerCheckPOPS();
            // The code id is set on the check number pop before the field is built from it.
            aPops["CheckPromissoryNoteNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO;
            RFields.AddRCReportFieldWithPop("CHECK_NO", columnNo++, aPops["CheckPromissoryNoteNumber"]).ColumnWidth = 70;
            RFields.AddRCReportDateField("DUE_DATE", columnNo++, 9, 538);
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", columnNo++, 9, 536);
            RFields.AddRCReportTextField("RECEIVED_FROM", columnNo++, 9, 565);
            // The data manager fills these six columns only when PrintBankInfo is set, matching
            // this condition.
            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", columnNo++, 9, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", columnNo++, 9, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", columnNo++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", columnNo++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", columnNo++, 9, 791);
                RFields.AddRCReportTextField("SERIAL_NO", columnNo++, 9, 214);
            }
            // STATEASNAME is the expression column added by the data manager, not a column read
            // from the database.
            RFields.AddRCReportTextField("STATEASNAME", columnNo++, 9, 691);
            RFields.AddRCReportDateField("PAY_DATE", columnNo++, 9, 541);
            // Recorded before the increment, so it holds AMOUNT's own index.
            this.fColIndexAmount = columnNo;
            RFields.AddRCReportFloatPointField("AMOUNT", columnNo++, NDSType.CurAmount, 9, 544);
            // Same three-part condition as in both footer builders; all three must change
            // together. When this block is skipped, the FX indexes keep their default of 0.
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", columnNo++, 9, 560);
                this.fColIndexFXAmount = columnNo;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", columnNo++, NDSType.Amount, 9, 561);
                this.fColIndexFXDiff = columnNo;
                RFields.AddRCReportFloatPointField("FX_DIFF", columnNo++, NDSType.Amount, 9, 562);
            }

            RFields.AddRCReportIntegerField("AVG_DUEDAY", columnNo++, true, 9, 692); //vadeler_toplami / toplam_tutar
            RFields.AddRCReportDateField("AVG_DUEDATE", columnNo++, true, 9, 693);
            // MONTH_CODE exists so the due-date grouping has a key to group on.
            RFields.AddRCReportIntegerField("MONTH_CODE", columnNo++, true, "");
        }

        /// <summary>
        /// Opens a client database session for the report's logon detail and lets the data manager
        /// build the table inside it; both are disposed once the table is returned.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new Dorlevel.Database.ClientDBSession(base.GetReportData.LogonDetail, true))
            {
                using (CheckListInPortfolioReportDM dm = new CheckListInPortfolioReportDM(this))
                {
                    return dm.GetDataSet(base.GetReportData);
                }
            }
        }

        /// <summary>
        /// Fills the four table footer rows declared in DoFillHeaderFooterRowCounts. Row 0 holds
        /// the grand totals, placed like the month footer. Rows 1 and 2 show the last row's
        /// AVG_DUEDAY and AVG_DUEDATE beside their captions. Row 3 counts the checks.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            // Same cells as the month footer, but with a different caption resource.
            footerFields.AddFooterField(0, fColIndexAmount - 1, base.RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
            footerFields.AddFooterField(0, fColIndexAmount, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                footerFields.AddFooterField(0, fColIndexFXAmount, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, fColIndexFXDiff, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            footerFields.AddFooterField(1, 0, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["AVG_DUEDAY"]), 2);
            // Each row carries the running average up to itself, so Last gives the whole
            // portfolio's value.
            footerFields.AddFooterField(1, 1, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
            footerFields.AddFooterField(2, 0, base.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(base.RCReportFieldList["AVG_DUEDATE"]), 2);
            footerFields.AddFooterField(2, 1, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            footerFields.AddFooterField(3, 0, base.RCRDLExpressionFactory.CreateCustomRDLExpression(10, 603), 2);
            footerFields.AddFooterField(3, 1, base.RCRDLExpressionFactory.CreateFunctionedRDLExpression(base.RCReportFieldList["CHECK_NO"], RCRDLFunctions.Count));
        }

        /// <summary>
        /// Adds one toggleable table group keyed on MONTH_CODE, only when ordering by due date. The
        /// query then sorts by VADETRH first, so all rows of a month are adjacent. Other orders get
        /// no group.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int groupNo = 0;

            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup aGroup = GInfo.AddNewTableGroup(groupNo, 0, 1);
                aGroup.EnableToggling = true;
                aGroup.GroupFooterDataList = CreateMonthFooterDataList();
                aGroup.Grouping.GroupingFieldsList.Add(base.RCReportFieldList["MONTH_CODE"]);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // Four rows match footer rows 0 to 3 filled in DoFillPageFooterDataList.
            footerRowDim.TableFooterRowCount = 4;
        }

        /// <summary>
        /// Loads the state read by the column, footer and grouping handlers, so it has to run
        /// before them.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fId = base.GetReportData.InputData as IFDOfDetailCheckList;

            using (FrBridgeGlobal fr = new FrBridgeGlobal())
            {
                // The bridge object is disposed after the cast; only the settings reference is
                // kept.
                fG_V = fr.RCBasisClass as IGV;
            }

            using (Dorlevel.WCF.RCServiceFactory<IPageBLLManager> mIPageBLLManager = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // Expects the module parameter to come back as MCekParDAL; the as cast gives null
                // for any other type.
                MCekParDAL cParDAL = mIPageBLLManager.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;
                // Object.Equals compares the boxed values, so this holds only when Only_TL is a
                // char equal to 'E'.
                if (Object.Equals(cParDAL.Only_TL, 'E'))
                {
                    fOnlyTL = true;
                }
            }
        }
        #endregion Event Handlers

        #region Data Manager
        /// <summary>
        /// Data manager that builds the report table. GetDataSet calls beginSetColumnRTMExpression
        /// first so that fvalues is ready when arrangeDataTableRTMColumns builds the state
        /// expression at the end.
        /// </summary>
        private class CheckListInPortfolioReportDM : CheckCommonDM
        {
            #region Fields
            /// <summary>
            /// Its own IGV reference, read in the constructor and used for the bank join and the FX
            /// copy.
            /// </summary>
            private IGV G_V;
            private RCBaseReport parentReport;
            /// <summary>
            /// The four localized state names, in the order of the state codes B, O, P and I.
            /// </summary>
            private string[] fvalues;

            #endregion Fields

            #region Fields Methods
            /// <summary>
            /// Loads four language resources in one call; their order must match the char array in
            /// setColumnRTMExpression.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                System.Collections.Generic.List<Dorlevel.Core.LanguageResource> resList = new System.Collections.Generic.List<Dorlevel.Core.LanguageResource>();
                resList.Add(new Dorlevel.Core.LanguageResource(10, 576));
                resList.Add(new Dorlevel.Core.LanguageResource(10, 578));
                resList.Add(new Dorlevel.Core.LanguageResource(10, 580));
                resList.Add(new Dorlevel.Core.LanguageResource(10, 556));
                fvalues = Dorlevel.Core.LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, resList);
            }
            /// <summary>
            /// Adds STATEASNAME as a DataColumn expression over STATE, so the DataTable computes
            /// its text from each row's state code rather than storing it.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                System.Data.DataColumn dcSTATEASNAME = new System.Data.DataColumn(("STATEASNAME"), System.Type.GetType(("System.String")));
                dcSTATEASNAME.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dcSTATEASNAME);

                return dt;
            }

            /// <summary>
            /// Returns an expression that maps each state char to its localized name by position,
            /// 'B' to fvalues[0] up to 'I' to fvalues[3]. Any column other than STATE yields an
            /// empty expression. Indexing fvalues needs the four resources loaded beforehand.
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
            /// Clears the table and defines the fixed schema every row is written into; the names
            /// match the report field names. The three amount columns default to 0, so rows that
            /// skip the FX copy still hold 0. Adding a column name that already exists throws, so
            /// this suits only a fresh table.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("CHECK_NO", System.Type.GetType("System.String"));
                dt.Columns.Add("DUE_DATE", System.Type.GetType("System.DateTime"));
                dt.Columns.Add("ACTUAL_DEBTOR", System.Type.GetType("System.String"));
                dt.Columns.Add("RECEIVED_FROM", System.Type.GetType("System.String"));
                dt.Columns.Add("ISSUED_TO", System.Type.GetType("System.String"));
                dt.Columns.Add("BANK_CODE", System.Type.GetType("System.String"));
                dt.Columns.Add("ACCOUNT_NO", System.Type.GetType("System.String"));
                dt.Columns.Add("SERIAL_NO", System.Type.GetType("System.String"));
                dt.Columns.Add("CHECK_BRANCH", System.Type.GetType("System.String"));
                dt.Columns.Add("CHECK_CITY", System.Type.GetType("System.String"));
                dt.Columns.Add("CHECK_DISTRICT", System.Type.GetType("System.String"));
                // STATE holds a single char, the key type the STATEASNAME expression compares
                // against.
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", System.Type.GetType("System.DateTime"));
                dt.Columns.Add("AMOUNT", System.Type.GetType("System.Double")).DefaultValue = 0;
                dt.Columns.Add("FX_TYPE", System.Type.GetType("System.Byte"));
                dt.Columns.Add("FX_AMOUNT", System.Type.GetType("System.Double")).DefaultValue = 0;
                dt.Columns.Add("FX_DIFF", System.Type.GetType("System.Double")).DefaultValue = 0;
                dt.Columns.Add("AVG_DUEDAY", System.Type.GetType("System.Int32"));
                dt.Columns.Add("AVG_DUEDATE", System.Type.GetType("System.DateTime"));
                dt.Columns.Add("MONTH_CODE", System.Type.GetType("System.Int32"));

            }
            #endregion Fields Methods

            #region Methods

            /// <summary>
            /// Keeps the owning report and reads its own IGV settings, separately from the report's
            /// fG_V.
            /// </summary>
            public CheckListInPortfolioReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal fr = new FrBridgeGlobal())
                {
                    G_V = fr.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// Reads the Only_TL parameter again, queries MCEK, then copies each row into the
            /// result table while keeping running totals for the weighted average. The returned
            /// table always has the FX columns; the report decides whether to show them.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                // Explicit cast, so a mismatched input type throws here.
                IFDOfDetailCheckList id = (IFDOfDetailCheckList)reportdata.InputData;

                DataTable cekMain = new DataTable();
                DataTable resultTable = new DataTable();

                bool OnlyTL = false;

                beginSetColumnRTMExpression();
                using (Dorlevel.WCF.RCServiceFactory<IPageBLLManager> mIPageBLLManager = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    MCekParDAL cParDAL = mIPageBLLManager.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;
                    if (Object.Equals(cParDAL.Only_TL, 'E'))
                    {
                        OnlyTL = true;
                    }
                }

                using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    command.CommandText += "SELECT MCEK.*";
                    command.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    command.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    // The bank join and its BVERILENISIM column exist only when bank integration
                    // is on; the row loop reads BVERILENISIM only under the same flag.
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
                    // The outer parenthesis is left open so conditions appended by ApplyFilter
                    // fall inside it; the line after that call closes it.
                    command.CommandText += " WHERE ((1 = 1) AND (MCEK.SC_YERI = 'P')";

                    ApplyFilter(command, id, CPNTypes.CustomerCheck);
                    command.CommandText += ")";
                    // Each part starts with ", " and the leading comma is trimmed at the end. For
                    // example, due-date order with sort text X gives ORDER BY MCEK.VADETRH,
                    // MCEK.SC_NO, X. With no order type and no sort text, no ORDER BY is added.
                    string orderBy = string.Empty;
                    if (id.Order == OrderType.CPNNumber)
                    {
                        orderBy += ", MCEK.SC_NO, MCEK.VADETRH";
                    }
                    else if (id.Order == OrderType.DueDate)
                    {
                        orderBy += ", MCEK.VADETRH, MCEK.SC_NO";
                    }
                    string srt = ApplySort(id, CPNTypes.CustomerCheck);
                    if (RCCoreLib.Assigned(srt))
                    {
                        orderBy += ", " + srt;
                    }
                    if (RCCoreLib.Assigned(orderBy))
                    {
                        command.CommandText += " ORDER BY " + orderBy.TrimStart(',');
                    }
                    cekMain = base.Fill(command);
                }

                PrepareResultDataTable(resultTable);

                     // These sums carry across rows: toplamtutar adds each amount, and
                     // TmpVadeTutar adds each amount times its days from today to the due date.
                     double toplamtutar = 0;
                     double atutar = 0;
                     double TmpVadeTutar = 0;
                     foreach (DataRow dr in cekMain.Rows)
                     {
                         DataRow drow = resultTable.NewRow();
                         drow["CHECK_NO"] = dr["SC_NO"];
                         drow["DUE_DATE"] = dr["VADETRH"];
                         drow["ACTUAL_DEBTOR"] = dr["SC_ABORCLU"];
                         // Shows "code/name" when the looked-up name is non-empty, else the bare
                         // code; e.g. code 120 with name ABC gives "120/ABC".
                         drow["RECEIVED_FROM"] = RCCoreLib.Assigned(dr["CVERENISIM"].ToString()) ? dr["SC_VERENK"].ToString() + "/" + dr["CVERENISIM"].ToString() : dr["SC_VERENK"];

                         // Year and month are kept as yyyyMM, so the month grouping keeps the
                         // same month of different years apart. Convert.ToDateTime throws
                         // on DBNull, so every row needs a due date.
                         drow["MONTH_CODE"] = Convert.ToDateTime(dr["VADETRH"]).Year * 100 + Convert.ToDateTime(dr["VADETRH"]).Month;
                         // Chooses the ISSUED_TO source. SC_YERI 'T' or 'E' with SC_VERYCM not 'E'
                         // uses the M1 account name. SC_YERI 'T' or 'E' with SC_VERYCM 'E' and
                         // bank integration uses the bank account name. All other rows use the C2
                         // name. Each case falls back to the raw SC_VERILENK code when the name is
                         // empty.
                         if ((dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E") && dr["SC_VERYCM"].ToString() != "E")
                         {
                             drow["ISSUED_TO"] = RCCoreLib.Assigned(dr["MVERILENISIM"].ToString()) ? dr["MVERILENISIM"] : dr["SC_VERILENK"];
                         }
                         else if (G_V.BankIntegrated && (dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E"))
                         {
                             drow["ISSUED_TO"] = RCCoreLib.Assigned(dr["BVERILENISIM"].ToString()) ? dr["BVERILENISIM"] : dr["SC_VERILENK"];
                         }
                         else
                         {
                             drow["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
                         }

                         // Bank fields stay null unless PrintBankInfo is set, matching the columns
                         // the report adds.
                         if (id.PrintBankInfo)
                         {
                             drow["BANK_CODE"] = dr["YERI"];
                             drow["CHECK_BRANCH"] = dr["CEK_SUBE"];
                             drow["CHECK_CITY"] = dr["CEK_IL"];
                             drow["CHECK_DISTRICT"] = dr["CEK_ILCE"];
                             drow["ACCOUNT_NO"] = dr["C_NUMARA"];
                             drow["SERIAL_NO"] = dr["CEKSERI"];
                         }
                         
                         drow["STATE"] = dr["SC_SONDUR"];
                         drow["PAY_DATE"] = dr["SC_ODETRH"];

                         double fvadebugun = 0d;

                         if (RCCoreLib.Assigned(dr["SC_ODETRH"]) && RCCoreLib.Assigned(dr["VADETRH"]))
                         {
                             DateTime fOdetarih = Convert.ToDateTime(dr["SC_ODETRH"]);
                             TimeSpan fTarihFarki = fOdetarih.Subtract(Convert.ToDateTime(dr["VADETRH"]));
                             fvadebugun = fTarihFarki.Days;
                         }

                         if (RCCoreLib.Assigned(dr["TUTAR"]))
                         {
                             Convert.ToDouble(dr["TUTAR"]);
                         }
                         // A missing amount becomes 0, so the sums below stay numeric.
                         drow["AMOUNT"] = RCCoreLib.Assigned(dr["TUTAR"]) ? Convert.ToDouble(dr["TUTAR"]) : 0;

                         toplamtutar += Convert.ToDouble(drow["AMOUNT"]);
                         // Days are counted from today to the due date, so overdue checks add
                         // negative weight.
                         TmpVadeTutar += Convert.ToDouble(drow["AMOUNT"]) * (Convert.ToDateTime(dr["VADETRH"]).Subtract(DateTime.Today)).Days; 
                         // Weighted average so far: 100 due in 10 days gives 1000/100 = 10; adding
                         // 300 due in 30 days gives (1000 + 9000)/400 = 25. The column is Int32,
                         // so the result is stored as an integer. A running total of zero or less
                         // gives 0.
                         drow["AVG_DUEDAY"] = toplamtutar > 0 ? (TmpVadeTutar) / toplamtutar : 0;
                         // Reads the stored integer back, so the average date is today plus that
                         // whole number of days.
                         drow["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(drow["AVG_DUEDAY"]));

                         // Only Only_TL and FXSystem are checked here. When they block the copy,
                         // the FX amounts keep their default 0 and FX_TYPE stays null.
                         if (!OnlyTL && G_V.FXSystem)
                         {
                             drow["FX_TYPE"] = dr["DOVTIP"];
                             drow["FX_AMOUNT"] = dr["DOVTUT"];
                             drow["FX_DIFF"] = dr["KURFARKI"];
                         }

                         resultTable.Rows.Add(drow);
                     }
                     // The expression column is added after all rows, and its values come from
                     // each row's STATE.
                     resultTable = arrangeDataTableRTMColumns(resultTable);
                     return resultTable;
                    
                
            }
            #endregion Methods
        }
        #endregion Data Manager
    }
}
