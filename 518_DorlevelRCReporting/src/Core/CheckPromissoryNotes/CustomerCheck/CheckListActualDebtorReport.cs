/*
 * Produces a grouped report of check rows read from the MCEK table, with one group per SC_ABORCLU
 * value and, when ordering by due date, a nested group per due month. DoBeforeReportSetup reads
 * the input filter and the FX and Only_TL settings into fields that the column, header and footer
 * builders then read. DoFillRCFieldsList defines the report columns and records where the amount
 * columns land. The header and footer lists place their cells by those recorded positions, so they
 * must be built after it. DoGetDataTable opens a client database session and has the nested data
 * class run the query, compute running due-day averages and add a state caption column.
 */
using static Dorlevel.Catalog.Catalogs.Code.Core;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using Dorlevel.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Database;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using RCReporting.Common.CheckPromissoryNotes.Check;
using Dorlevel.Reporting;
using Dorlevel.WCF;
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.WCF.WFDMService;
namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{
    /// <summary>
    /// The column layout depends on fId.PrintBankInfo and on the FX condition. Every method that
    /// places cells by column index must apply the same two conditions, in the same order as
    /// DoFillRCFieldsList.
    /// </summary>
    public class CheckListActualDebtorReport : RCStandardReport
    {
        #region private variables
        /// <summary>
        /// Input filter taken from the report data in DoBeforeReportSetup. Its PrintBankInfo
        /// decides the bank columns, and its Order decides whether the month grouping is added.
        /// </summary>
        private IFDOfCheckListGeneral fId;
        /// <summary>
        /// Zero-based positions of AMOUNT, FX_AMOUNT and FX_DIFF, recorded in DoFillRCFieldsList.
        /// The FX pair stays unset when the FX condition is false, and the footer builders read
        /// them only under that same condition.
        /// </summary>
        private int fColIndexAmount, fColIndexFXAmount, fColIndexFXDiff;
        /// <summary>
        /// Supplies FXSystem, which is part of the condition that adds the three FX columns.
        /// </summary>
        private RCFRBridge.IGV fG_V;
        /// <summary>
        /// Set to true when the module parameter Only_TL equals 'E', and then the FX columns are
        /// left out. It starts false and is only ever set to true.
        /// </summary>
        private bool fOnlyTL;
        #endregion

        #region "Header and Footer Definations"
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            FooterFieldDatas RetList = new FooterFieldDatas();

            RetList.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACTUAL_DEBTOR"]),
                new Dorlevel.Reporting.Style.RCReportCellStyle().GetGroupHeaderCellStyle());
            RetList.AddFooterField(0, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ACTUAL_DEBTOR"]));
            int I = 0;
            RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CHECK_NO"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["DUE_DATE"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["RECEIVED_FROM"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ISSUED_TO"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            // Six bank captions, matching the six bank fields; with them AMOUNT moves from column
            // 6 to column 12.
            if (fId.PrintBankInfo)
            {
                RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["BANK_CODE"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
                RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CHECK_BRANCH"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
                RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CHECK_CITY"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
                RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CHECK_DISTRICT"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
                RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACCOUNT_NO"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
                RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["SERIAL_NO"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            }
            // label name = STATEASNAME-DURUMU
            RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["STATEASNAME"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["PAY_DATE"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["AMOUNT"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            // This FX condition is repeated in both footer builders and in DoFillRCFieldsList. All
            // copies must agree, or captions and sums fall on the wrong columns.
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["FX_TYPE"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
                RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["FX_AMOUNT"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
                RetList.AddFooterField(1, I++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["FX_DIFF"]), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
            }
            return RetList;
        }
        /// <summary>
        /// Month group footer: a label one column left of AMOUNT, which is the PAY_DATE column,
        /// plus sums under the amount columns. Example without bank info or FX: AMOUNT is column 6,
        /// so the label goes to column 5 and the sum to column 6.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas RetList = new FooterFieldDatas();
            // After DoFillRCFieldsList, fColIndexAmount is at least 6, so this label index is
            // never negative.
            RetList.AddFooterField(0, fColIndexAmount - 1, this.RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));
            RetList.AddFooterField(0, fColIndexAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RetList.AddFooterField(0, fColIndexFXAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                RetList.AddFooterField(0, fColIndexFXDiff, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            return RetList;
        }

        /// <summary>
        /// Debtor group footer with three rows. Row 0 sums the amounts like the month footer, under
        /// its own label. Rows 1 and 2 show the weighted average due days and the matching date.
        /// Those two use Last because each data row carries the running average up to itself, so
        /// the group's last row holds the average over the whole debtor.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            FooterFieldDatas RetList = new FooterFieldDatas();
            RetList.AddFooterField(0, fColIndexAmount - 1, this.RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
            RetList.AddFooterField(0, fColIndexAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RetList.AddFooterField(0, fColIndexFXAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                RetList.AddFooterField(0, fColIndexFXDiff, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            RetList.AddFooterField(1, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["AVG_DUEDAY"]), 2);
            RetList.AddFooterField(1, 1, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            RetList.AddFooterField(2, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["AVG_DUEDATE"]), 2);
            RetList.AddFooterField(2, 1, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            return RetList;
        }
        #endregion

        #region inherited methods

        /// <summary>
        /// Defines the report columns in display order and records the amount column positions for
        /// the footers. FieldIndex starts at 0 and advances only for columns actually added.
        /// Example with bank info and FX: AMOUNT is 12, FX_TYPE 13, FX_AMOUNT 14 and FX_DIFF 15.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int FieldIndex = 0;
            // The check number column is tied to this POP's CheckPromissoryNoteNumber entry, with
            // the customer check code id.
            CustomerCheckPOPS RPOP = new CustomerCheckPOPS();
            RPOP["CheckPromissoryNoteNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO;
            RFields.AddRCReportFieldWithPop("CHECK_NO", FieldIndex++, RPOP["CheckPromissoryNoteNumber"]).ColumnWidth = 70;
            RFields.AddRCReportDateField("DUE_DATE", FieldIndex++, 9, 538);
            RFields.AddRCReportTextField("RECEIVED_FROM", FieldIndex++, 9, 565);
            RFields.AddRCReportTextField("ISSUED_TO", FieldIndex++, 9, 690);
            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", FieldIndex++, 9, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", FieldIndex++, 9, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", FieldIndex++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", FieldIndex++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", FieldIndex++, 9, 791);
                RFields.AddRCReportTextField("SERIAL_NO", FieldIndex++, 9, 214);
            }
            RFields.AddRCReportTextField("STATEASNAME", FieldIndex++, 9, 691);
            RFields.AddRCReportDateField("PAY_DATE", FieldIndex++, 9, 541);
            // Recorded before the increment, so it holds AMOUNT's own index.
            fColIndexAmount = FieldIndex;
            RFields.AddRCReportFloatPointField("AMOUNT", FieldIndex++, NDSType.Amount, 9, 544);
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", FieldIndex++, 9, 560);
                fColIndexFXAmount = FieldIndex;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", FieldIndex++, NDSType.Amount, 9, 561);
                fColIndexFXDiff = FieldIndex;
                RFields.AddRCReportFloatPointField("FX_DIFF", FieldIndex++, NDSType.Amount, 9, 562);
            }
            // These four are added after every column whose index is recorded, so they shift none
            // of those positions. The grouping and footers reach them by name.
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", FieldIndex++, true, 9, 536);
            RFields.AddRCReportIntegerField("AVG_DUEDAY", FieldIndex++, true, 9, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", FieldIndex++, true, 9, 693);
            RFields.AddRCReportIntegerField("MONTH_CODE", FieldIndex++, true, "");
        }
        /// <summary>
        /// Runs the data query inside a client session for the report's logon. The using blocks
        /// dispose both the session and the data object when the table is returned.
        /// </summary>
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CheckListActualDebtorReportDM DM = new CheckListActualDebtorReportDM(this))
                {
                    return DM.GetDataSet(GetReportData);
                }
            }
        }
        /// <summary>
        /// Adds the outer group on ACTUAL_DEBTOR, with toggling and the header and footer built
        /// above. Only when Order is DueDate does it add an inner group on MONTH_CODE, which has a
        /// footer but no header. That ordering sorts by VADETRH within each debtor, so rows of one
        /// month sit together.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int I = 0;
            RCTableGroup TGroup = GInfo.AddNewTableGroup(I, 2, 3);
            TGroup.EnableToggling = true;
            TGroup.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            TGroup.GroupFooterDataList = CreateGeneralCodeFooterDataList();
            TGroup.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["ACTUAL_DEBTOR"]);
            I++;

            if (fId.Order == OrderType.DueDate)
            {
                TGroup = GInfo.AddNewTableGroup(I, 0, 1);
                TGroup.EnableToggling = true;
                TGroup.GroupFooterDataList = CreateMonthFooterDataList();
                TGroup.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["MONTH_CODE"]);
            }
        }
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }
        /// <summary>
        /// Loads the state the layout methods need: the input filter into fId, the global basis
        /// object into fG_V and the Only_TL flag into fOnlyTL. Fields, headers and grouping all
        /// read fId and the FX condition, so these must be set before they are built.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fId = this.GetReportData.InputData as IFDOfCheckListGeneral;
            using (Forerunner.FrBridgeGlobal GVDM = new Forerunner.FrBridgeGlobal())
            {
                fG_V = GVDM.RCBasisClass as RCFRBridge.IGV;
            }

            using (RCServiceFactory<IPageBLLManager> servicefactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // The module parameter is fetched through a service channel here, and the nested
                // data class fetches the same parameter again on its own.
                MCekParDAL param = servicefactory.Channel.GetModuleParameter(Database.LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;
                if (param.Only_TL.Equals('E'))
                {
                    fOnlyTL = true;
                }
            }
        }
        #endregion

        #region constructor


        public CheckListActualDebtorReport(Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId) { }
        #endregion

        #region nested types

        /// <summary>
        /// Builds the report table in three steps. It queries MCEK with joined name tables, then
        /// copies each row into a fixed-schema result table with running averages per debtor, then
        /// adds STATEASNAME as a computed column. It reads the FX and bank-integration flags itself
        /// rather than taking them from the report.
        /// </summary>
        private class CheckListActualDebtorReportDM : CheckCommonDM
        {
            #region private
            /// <summary>
            /// BankIntegrated adds the bank account join and its name column; FXSystem decides
            /// whether FX values are copied.
            /// </summary>
            private RCFRBridge.IGV G_V;
            private RCBaseReport parentReport;
            /// <summary>
            /// Four captions loaded by beginSetColumnRTMExpression. Their order matches the state
            /// codes 'B', 'O', 'P', 'I' in setColumnRTMExpression.
            /// </summary>
            private string[] fvalues;

            /// <summary>
            /// Must run before setColumnRTMExpression, which reads fvalues 0 to 3; GetDataSet calls
            /// it first.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> resourcelist = new List<LanguageResource>();
                resourcelist.Add(new LanguageResource(10, 576));
                resourcelist.Add(new LanguageResource(10, 578));
                resourcelist.Add(new LanguageResource(10, 580));
                resourcelist.Add(new LanguageResource(10, 556));

                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resourcelist);
            }

            /// <summary>
            /// Adds STATEASNAME as an expression column computed from STATE, so each row's text
            /// follows its state code without being set row by row. It needs the STATE column and a
            /// filled fvalues.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn dc = new DataColumn("STATEASNAME", typeof(string));
                dc.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dc);
                return dt;
            }

            /// <summary>
            /// For STATE, returns a key-to-value expression that maps each of the four codes to the
            /// string at the same position in fvalues. For any other column it returns an empty
            /// string.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", System.StringComparison.InvariantCultureIgnoreCase))
#pragma warning disable 610 // disable obsolete type warning
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "'");
#pragma warning restore 610 // enable obsolete type warning
                return string.Empty;
            }
            /// <summary>
            /// Clears the rows and defines the result columns. The three amount columns default to
            /// 0, so rows that skip the FX copy show 0 rather than null. The table must have no
            /// columns yet, because DataTable rejects a duplicate column name.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("CHECK_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
                dt.Columns.Add("RECEIVED_FROM", typeof(string));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("BANK_CODE", typeof(string));
                dt.Columns.Add("ACCOUNT_NO", typeof(string));
                dt.Columns.Add("SERIAL_NO", typeof(string));
                dt.Columns.Add("CHECK_BRANCH", typeof(string));
                dt.Columns.Add("CHECK_CITY", typeof(string));
                dt.Columns.Add("CHECK_DISTRICT", typeof(string));
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }
            #endregion

            #region constructor
            /// <summary>
            /// Reads the global basis object once at construction; every row in GetDataSet uses it.
            /// </summary>
            public CheckListActualDebtorReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;

                using (Forerunner.FrBridgeGlobal GVDM = new Forerunner.FrBridgeGlobal())
                {
                    G_V = GVDM.RCBasisClass as RCFRBridge.IGV;
                }
            }
            #endregion

            #region public methods
            #endregion

            #region internal methods
            #endregion

            #region DataTable Getter
            /// <summary>
            /// Returns the result table for the filter in reportdata. It loads the state captions,
            /// reads Only_TL, runs the query, converts each row and adds STATEASNAME.
            /// </summary>
            public DataTable GetDataSet(Reporting.ReportData reportdata)
            {
                IFDOfCheckListGeneral Fd = (IFDOfCheckListGeneral)reportdata.InputData;

                DataTable SourceDataTable = new DataTable();
                DataTable ResultDataTable = new DataTable();

                // Local copy of the Only_TL flag, read from the same module parameter as the
                // report's fOnlyTL.
                bool onlyTL = false;
                beginSetColumnRTMExpression();

                using (RCServiceFactory<IPageBLLManager> servicefactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    MCekParDAL param = servicefactory.Channel.GetModuleParameter(Database.LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;
                    if (param.Only_TL.Equals('E'))
                    {
                        onlyTL = true;
                    }
                }
                using (IRCDBCommand mCec = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    mCec.CommandText += "SELECT MCEK.*";
                    mCec.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    mCec.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    // BVERILENISIM exists only under this flag, and the row loop reads it only
                    // under the same flag.
                    if (G_V.BankIntegrated)
                    {
                        mCec.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }
                    mCec.CommandText += ", M1.HS_ADI MVERILENISIM";

                    mCec.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MCEK");
                    mCec.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MCEK.SC_VERENK)";
                    mCec.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MCEK.SC_VERILENK)";
                    if (G_V.BankIntegrated)
                    {
                        mCec.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MCEK.SC_VERILENK)";
                    }
                    mCec.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MCEK.SC_VERILENK)";

                    // 1 = 1 lets every following condition start with AND. The bracket opened here
                    // is closed after ApplyFilter, so all its conditions stay inside one group.
                    mCec.CommandText += " WHERE ((1 = 1) ";


                    // The general code is bound as a parameter to LIKE, so any SQL wildcards it
                    // contains take effect. When it is not assigned, this clause adds no debtor
                    // filter.
                    if (RCCoreLib.Assigned(Fd.CPNGeneralCode))
                    {
                        mCec.CommandText += " AND (MCEK.SC_ABORCLU LIKE " + RCDBCoreLib.GetParam("ACTUALDEBTOR") + ") ";
                        // The guard adds the parameter only if the command does not already hold
                        // one with this name.
                        if (!mCec.Parameters.Contains(RCDBCoreLib.GetParam("ACTUALDEBTOR")))
                        {
                            mCec.AddParameter("ACTUALDEBTOR", DBTypeConvert.FromType(typeof(string)), Fd.CPNGeneralCode);
                        }
                    }

                    ApplyFilter(mCec, Fd, CPNTypes.CustomerCheck);
                    mCec.CommandText += ")";

                    // SC_ABORCLU is the first sort key, which keeps each debtor's rows together.
                    // The row loop resets its totals on each change of debtor and relies on that
                    // order. Each piece starts with a comma, and the leading one is trimmed before
                    // ORDER BY.
                    string SortString = string.Empty;
                    SortString += ", MCEK.SC_ABORCLU";

                    if (Fd.Order == OrderType.CPNNumber)
                        SortString += ", MCEK.SC_NO, MCEK.VADETRH";
                    else if (Fd.Order == OrderType.DueDate)
                        SortString += ", MCEK.VADETRH, MCEK.SC_NO";

                    // Sort keys from ApplySort come after the built-in ones, so they only break
                    // ties those keys leave.
                    string SortString2 = ApplySort(Fd, CPNTypes.CustomerCheck);
                    if (RCCoreLib.Assigned(SortString2))
                        SortString += ", " + SortString2;

                    if (RCCoreLib.Assigned(SortString))
                    {
                        mCec.CommandText += " ORDER BY " + SortString.TrimStart(new char[] { ',' });
                    }
                    SourceDataTable = Fill(mCec);
                }
                PrepareResultDataTable(ResultDataTable);
                {
                    DataRow ResultRow;
                    // Running totals for the current debtor: the sum of amounts, and the sum of
                    // each amount times its days from today to the due date.
                    double totalDebt = 0;
                    double totalDayMoney = 0;

                    string ActualDebtor = string.Empty;
                    // Starting from the first row's debtor keeps the first row from counting as a
                    // change.
                    if (SourceDataTable.Rows.Count > 0)
                    {
                        ActualDebtor = SourceDataTable.Rows[0]["SC_ABORCLU"].ToString();
                    }

                    foreach (DataRow dr in SourceDataTable.Rows)
                    {
                        // The comparison is case-insensitive through ToUpper; a different debtor
                        // restarts both totals.
                        if (ActualDebtor.ToUpper() != dr["SC_ABORCLU"].ToString().ToUpper())
                        {
                            totalDebt = 0;
                            totalDayMoney = 0;

                            ActualDebtor = dr["SC_ABORCLU"].ToString();
                        }

                        ResultRow = ResultDataTable.NewRow();
                        ResultRow["CHECK_NO"] = dr["SC_NO"];
                        ResultRow["DUE_DATE"] = dr["VADETRH"];
                        ResultRow["ACTUAL_DEBTOR"] = dr["SC_ABORCLU"];
                        // Shows the SC_VERENK code and the C1 name joined by a slash when the name
                        // is present, otherwise the code alone.
                        ResultRow["RECEIVED_FROM"] = RCCoreLib.Assigned(dr["CVERENISIM"].ToString()) ? dr["SC_VERENK"].ToString() + "/" + dr["CVERENISIM"].ToString() : dr["SC_VERENK"];
                        // The code holds the year and month as yyyyMM. Every row
                        // needs a due date, because a DBNull here fails the conversion.
                        ResultRow["MONTH_CODE"] = Convert.ToDateTime(dr["VADETRH"]).Year * 100 + Convert.ToDateTime(dr["VADETRH"]).Month;
                        // Picks the ISSUED_TO name source. The MUPLAN name applies when SC_YERI is
                        // "T" or "E" and SC_VERYCM is not "E". The bank account name applies for
                        // those SC_YERI values when bank integration is on. Otherwise the CASABIT
                        // name applies. Each falls back to the SC_VERILENK code when the name is
                        // empty.
                        if ((dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E") && dr["SC_VERYCM"].ToString() != "E")
                        {
                            ResultRow["ISSUED_TO"] = RCCoreLib.Assigned(dr["MVERILENISIM"].ToString()) ? dr["MVERILENISIM"] : dr["SC_VERILENK"];
                        }
                        else if (G_V.BankIntegrated && (dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E"))
                        {
                            ResultRow["ISSUED_TO"] = RCCoreLib.Assigned(dr["BVERILENISIM"].ToString()) ? dr["BVERILENISIM"] : dr["SC_VERILENK"];
                        }
                        else
                        {
                            ResultRow["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
                        }
                        // Without PrintBankInfo these columns stay null, and the report does not
                        // define them in that case.
                        if (Fd.PrintBankInfo)
                        {
                            ResultRow["BANK_CODE"] = dr["YERI"];
                            ResultRow["CHECK_BRANCH"] = dr["CEK_SUBE"];
                            ResultRow["CHECK_CITY"] = dr["CEK_IL"];
                            ResultRow["CHECK_DISTRICT"] = dr["CEK_ILCE"];
                            ResultRow["ACCOUNT_NO"] = dr["C_NUMARA"];
                            ResultRow["SERIAL_NO"] = dr["CEKSERI"];
                        }
                        ResultRow["STATE"] = dr["SC_SONDUR"];
                        ResultRow["PAY_DATE"] = dr["SC_ODETRH"];

                        // A TUTAR that is not assigned counts as 0, both in the row and in the
                        // totals.
                        ResultRow["AMOUNT"] = RCCoreLib.Assigned(dr["TUTAR"]) ? Convert.ToDouble(dr["TUTAR"]) : 0;

                        totalDebt = totalDebt + Convert.ToDouble(ResultRow["AMOUNT"]);
                        // Days are whole days from today, negative for past due dates. Example:
                        // 100 due in 10 days, then 300 due in 30 days, give totals of 400 and
                        // 100*10 + 300*30 = 10000. The second row's AVG_DUEDAY is then 10000 / 400
                        // = 25.
                        totalDayMoney = totalDayMoney + (Convert.ToDouble(ResultRow["AMOUNT"]) * Convert.ToDateTime(dr["VADETRH"]).Subtract(DateTime.Today).Days);

                        // The totalDebt > 0 check avoids dividing by zero. When the running sum is
                        // zero or negative, the row gets 0 days, and AVG_DUEDATE is then today.
                        ResultRow["AVG_DUEDAY"] = totalDebt > 0 ? totalDayMoney / totalDebt : 0;
                        // The value is read back from the integer AVG_DUEDAY column, so the date
                        // is today plus the stored whole-day average.
                        ResultRow["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(ResultRow["AVG_DUEDAY"]));
                        // FX values are copied only when Only_TL is off and FXSystem is set;
                        // otherwise the FX amount columns keep their default of 0.
                        if (!onlyTL && G_V.FXSystem)
                        {
                            ResultRow["FX_TYPE"] = dr["DOVTIP"];
                            ResultRow["FX_AMOUNT"] = dr["DOVTUT"];
                            ResultRow["FX_DIFF"] = dr["KURFARKI"];
                        }

                        ResultDataTable.Rows.Add(ResultRow);
                    }
                    // Added after all rows are in, once fvalues holds the captions.
                    arrangeDataTableRTMColumns(ResultDataTable);
                    return ResultDataTable;
                }
            }
            #endregion
        }
        #endregion

    }
}
