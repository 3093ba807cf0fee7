/*
 * Builds a check list report grouped by issued slip: it reads MCEK rows with joined names, derives
 * per-row display values and a running amount-weighted average of days to due date, then lays them
 * out in a table. DoBeforeReportSetup fills fId, fG_V and fOnlyTL, and the layout methods read
 * them afterwards. DoFillRCFieldsList records the AMOUNT and FX column indexes that the footer
 * builders place their totals at. Data flows from DoGetDataTable into the nested data module's
 * GetDataSet, which runs the SQL, converts each row into the result table and finally adds the
 * computed STATEASNAME column.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.Data;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.Forerunner;
using Dorlevel.Database.RCCommand;
using System.Data;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using RCReporting.Common.CheckPromissoryNotes.Check;
using System;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{

    /// <summary>
    /// Column set, column captions and footers must all follow the same bank-info and FX
    /// conditions, or captions and totals land over the wrong columns.
    /// </summary>
    public class CheckListIssuedSlipReport : RCStandardReport
    {
        #region Fields

        /// <summary>
        /// Report filter input, cast from GetReportData.InputData in DoBeforeReportSetup;
        /// PrintBankInfo adds six bank columns and Order decides whether a month subgroup exists.
        /// </summary>
        IFDOfCheckListGeneral fId;
        /// <summary>
        /// Global settings object; only FXSystem is read here, as part of the test that adds the FX
        /// columns.
        /// </summary>
        RCFRBridge.IGV fG_V;
        /// <summary>
        /// Set when the customer check module parameter Only_TL equals 'E'; when true the FX
        /// columns are left out of the layout.
        /// </summary>
        private bool fOnlyTL;
        /// <summary>
        /// Index of the AMOUNT column, assigned in DoFillRCFieldsList; without bank info it is 6
        /// (CHECK_NO 0 through PAY_DATE 5), with bank info it is 12, and footers put their caption
        /// at index 5 or 11.
        /// </summary>
        private int fColIndexAmount;
        /// <summary>
        /// Assigned only when the FX columns are added; otherwise it keeps 0, and the footers skip
        /// it under the same condition.
        /// </summary>
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;
        #endregion

        #region Constructors

        public CheckListIssuedSlipReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        { }

        #endregion

        #region Private Methods

        /// <summary>
        /// Slip group header: row 0 holds the ISSUED_SLIP caption and value, and row 1 repeats the
        /// column captions in exactly the order DoFillRCFieldsList adds the fields.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            FooterFieldDatas FooterFields = new FooterFieldDatas();
            FooterFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_SLIP"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            FooterFields.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ISSUED_SLIP"]));

            // Advanced after every caption, so an optional block shifts all later captions just as
            // ixField shifts the later fields.
            int ixCol = 0;
            FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DUE_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACTUAL_DEBTOR"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_TO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            // Same test as the bank fields in DoFillRCFieldsList; if the two differ, every later
            // caption is off by six columns.
            if (fId.PrintBankInfo)
            {
                FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["BANK_CODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_BRANCH"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_CITY"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_DISTRICT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACCOUNT_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SERIAL_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["STATEASNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PAY_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            // This three-part FX test is repeated in the footers and the field list and must stay
            // identical in all of them.
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_TYPE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                FooterFields.AddFooterField(1, ixCol++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_DIFF"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            return FooterFields;
        }

        /// <summary>
        /// Month subgroup footer, used only when the order is by due date, holding one row of sums
        /// for the month.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas FooterFields = new FooterFieldDatas();
            // The caption sits one column left of the amount total, over PAY_DATE, so
            // fColIndexAmount must already be set by DoFillRCFieldsList.
            FooterFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));
            FooterFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                FooterFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                FooterFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            return FooterFields;
        }


        /// <summary>
        /// Slip group footer with three rows: sums, then the average due day, then the average due
        /// date for the slip.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            FooterFieldDatas FooterFields = new FooterFieldDatas();
            // Same layout as the month footer's first row, with a different caption text resource.
            FooterFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
            FooterFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                FooterFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                FooterFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            FooterFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // Each row carries the running average up to itself, so the footer takes the Last over
            // the slip's rows, which covers the whole slip.
            FooterFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            // AVG_DUEDATE on the slip's last row is today plus that row's running average, so Last
            // gives the date for the whole slip.
            FooterFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            FooterFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            return FooterFields;
        }

        #endregion

        #region Protected Methods


        /// <summary>
        /// Adds the assembly of the CheckPromissoryNotes catalog type, whose slip code constants
        /// the GetSlipUrl code below refers to by full name.
        /// </summary>
        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);
            assemblyName.Add(typeof(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes).Assembly.FullName);
        }

        /// <summary>
        /// Returns VB source for the report's custom code block, called by the ISSUED_SLIP field's
        /// Url expression.
        /// </summary>
        protected override string DoGetCustomVBCode()
        {
            System.Text.StringBuilder Result = new System.Text.StringBuilder();
            Result.AppendLine("Public Function GetSlipUrl(slipNo As Object, PNCPlace As Object) As String");
            Result.AppendLine("  Dim result As String = \"\"");
            // Place 'C', 'T' or 'E' picks one of three slip codes; any other place leaves the
            // result empty.
            Result.AppendLine("  If (PNCPlace = \"C\") Then");
            Result.AppendLine("      result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GIRO_SLIP_CODE, slipNo)");
            Result.AppendLine("  ElseIf (PNCPlace = \"T\") Then");
            Result.AppendLine("      result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_COLLECTION_SLIP_CODE, slipNo)");
            Result.AppendLine("  ElseIf (PNCPlace = \"E\") Then");
            Result.AppendLine("      result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE, slipNo)");
            Result.AppendLine("  End If");
            Result.AppendLine("  Return result");
            Result.AppendLine("End Function");
            return Result.ToString();
        }

        /// <summary>
        /// Fields are numbered in the order they are added, and ixField skips the bank and FX
        /// blocks when they are off, so later indexes depend on both flags.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int ixField = 0;

            CustomerCheckPOPS LpPop = new CustomerCheckPOPS();
            LpPop["CheckPromissoryNoteNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO;
            // Gives the check number field the customer check number code before it is added with
            // its pop data.
            RFields.AddRCReportFieldWithPop("CHECK_NO", ixField++, LpPop["CheckPromissoryNoteNumber"]).ColumnWidth = 70;
            RFields.AddRCReportDateField("DUE_DATE", ixField++, 9, 538);
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", ixField++, 9, 536);
            RFields.AddRCReportTextField("ISSUED_TO", ixField++, 9, 690);
            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", ixField++, 9, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", ixField++, 9, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", ixField++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", ixField++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", ixField++, 9, 791);
                RFields.AddRCReportTextField("SERIAL_NO", ixField++, 9, 214);
            }
            RFields.AddRCReportTextField("STATEASNAME", ixField++, 9, 691);
            RFields.AddRCReportDateField("PAY_DATE", ixField++, 9, 541);
            // Recorded before the increment, so it holds AMOUNT's own index.
            fColIndexAmount = ixField;
            RFields.AddRCReportFloatPointField("AMOUNT", ixField++, NDSType.Amount, 9, 544);
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", ixField++, 9, 560);
                // Each FX index is captured just before its field is added, like the amount index.
                fColIndexFXAmount = ixField;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", ixField++, NDSType.CurAmount, 9, 561);
                fColIndexFXDiff = ixField;
                RFields.AddRCReportFloatPointField("FX_DIFF", ixField++, NDSType.CurAmount, 9, 562);
            }


            // These trailing fields come after all header-captioned columns; the slip footer reads
            // them through Last.
            RFields.AddRCReportIntegerField("AVG_DUEDAY", ixField++, true, 9, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", ixField++, true, 9, 693);

            // Grouping key for the month subgroup, filled as year*100+month in GetDataSet.
            RFields.AddRCReportIntegerField("MONTH_CODE", ixField++, true, "");

            // The Url expression passes PNC_PLACE, so that field has to exist in the list too.
            var field = RFields.AddRCReportTextField("ISSUED_SLIP", ixField++, true, 9, 928);
            field.Url = "Code.GetSlipUrl(Fields!ISSUED_SLIP.Value, Fields!PNC_PLACE.Value)";

            RFields.AddRCReportTextField("PNC_PLACE", ixField++, true, "");
        }

        /// <summary>
        /// The client session stays open while the data module fills the table and is disposed in
        /// finally, even if GetDataSet throws.
        /// </summary>
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            ClientDBSession sesDB = new ClientDBSession(GetReportData.LogonDetail, true);
            try
            {
                using (CheckListIssuedSlipReportDM rd = new CheckListIssuedSlipReportDM(this))
                {
                    return rd.GetDataSet(this.GetReportData);
                }
            }
            finally
            {
                sesDB.Dispose();
            }
        }

        /// <summary>
        /// Level 0 groups by slip; level 1 groups by month only under due-date ordering.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            int iXX = 0;
            RCTableGroup tableGroup = GInfo.AddNewTableGroup(iXX, 2, 3);
            tableGroup.EnableToggling = true;
            tableGroup.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            tableGroup.GroupFooterDataList = CreateGeneralCodeFooterDataList();
            // GetDataSet sorts by SC_VERB_NO first, so each slip's rows are adjacent for this
            // grouping.
            tableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["ISSUED_SLIP"]);
            iXX++;
            // Months are contiguous within a slip only when rows are sorted by due date, which
            // GetDataSet does for OrderType.DueDate.
            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup tableGroup2 = GInfo.AddNewTableGroup(iXX, 0, 1);
                tableGroup2.EnableToggling = true;
                tableGroup2.GroupFooterDataList = CreateMonthFooterDataList();
                tableGroup2.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }


        /// <summary>
        /// The flags set here are read by the field, caption, footer and grouping methods, which
        /// need them already assigned.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fId = GetReportData.InputData as IFDOfCheckListGeneral;
            using (Forerunner.FrBridgeGlobal Fr = new Forerunner.FrBridgeGlobal())
            {
                fG_V = Fr.RCBasisClass as RCFRBridge.IGV;
            }

            using (var channel = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                var CustCheckPar = channel.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;
                // The data module repeats this read for its own onlyTL, so both use the same rule.
                if (Equals(CustCheckPar.Only_TL, 'E')) fOnlyTL = true;
            }
        }

        #endregion

        #region Report Data Module

        /// <summary>
        /// Runs the check query and turns the raw rows into the table whose columns match the
        /// report fields by name.
        /// </summary>
        private class CheckListIssuedSlipReportDM : CheckCommonDM
        {

            RCFRBridge.IGV G_V;
            private RCBaseReport parentReport;
            /// <summary>
            /// Four localized state texts, indexed 0 to 3 in the order of the state chars 'B', 'O',
            /// 'P', 'I'.
            /// </summary>
            private string[] fvalues;

            /// <summary>
            /// Reads the global settings once; BankIntegrated and FXSystem decide the SQL joins and
            /// the FX columns.
            /// </summary>
            public CheckListIssuedSlipReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (Forerunner.FrBridgeGlobal Fr = new Forerunner.FrBridgeGlobal())
                {
                    G_V = Fr.RCBasisClass as RCFRBridge.IGV;
                }
            }

            /// <summary>
            /// Must run before arrangeDataTableRTMColumns, which indexes fvalues[0] to fvalues[3].
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> RTMColumnsValueResource = new List<LanguageResource>();
                RTMColumnsValueResource.Add(new LanguageResource(10, 576));
                RTMColumnsValueResource.Add(new LanguageResource(10, 578));
                RTMColumnsValueResource.Add(new LanguageResource(10, 580));
                RTMColumnsValueResource.Add(new LanguageResource(10, 556));
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, RTMColumnsValueResource);
            }

            /// <summary>
            /// STATEASNAME is an expression column, so ADO.NET computes each row's value from STATE
            /// rather than storing it.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn dts = new DataColumn("STATEASNAME", typeof(string));
                dts.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dts);
                return dt;
            }

            /// <summary>
            /// Gives a key-to-text expression only for the STATE column; any other column yields an
            /// empty string.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE",
                        new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                }
                return string.Empty;
            }

            /// <summary>
            /// Adding a column whose name already exists throws, so this must run on a table that
            /// lacks these columns.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("CHECK_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
                dt.Columns.Add("RECEIVED_FROM", typeof(string));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("ISSUED_SLIP", typeof(string));
                dt.Columns.Add("BANK_CODE", typeof(string));
                dt.Columns.Add("ACCOUNT_NO", typeof(string));
                dt.Columns.Add("SERIAL_NO", typeof(string));
                dt.Columns.Add("CHECK_BRANCH", typeof(string));
                dt.Columns.Add("CHECK_CITY", typeof(string));
                dt.Columns.Add("CHECK_DISTRICT", typeof(string));
                // Single-char state code; STATEASNAME maps it to text.
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                // Zero defaults keep AMOUNT and the FX sums numeric on rows where a value is never
                // set, for example FX when FX is off.
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
                dt.Columns.Add("PNC_PLACE", typeof(string));
            }


            /// <summary>
            /// Builds and runs the SQL, then walks the sorted rows keeping a running total and
            /// weighted day sum per slip.
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                IFDOfCheckListGeneral InData = reportdata.InputData as IFDOfCheckListGeneral;
                DataTable Rclicek = new DataTable();
                DataTable dt = new DataTable();
                bool onlyTL = false;

                // Loads the state texts now, for the STATEASNAME expression added at the end.
                beginSetColumnRTMExpression();

                using (var channel = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    var CustCheckPar = channel.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;
                    if (Equals(CustCheckPar.Only_TL, 'E')) onlyTL = true;
                }

                using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // C1 and C2 are the customer names for giver and receiver, and M1 the account
                    // plan name for the receiver code.
                    cmd.CommandText += "SELECT MCEK.*";
                    cmd.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    cmd.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    // B2 is selected and joined only when bank integration is on; the loop reads
                    // BVERILENISIM only under the same flag.
                    if (G_V.BankIntegrated)
                    {
                        cmd.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }
                    cmd.CommandText += ", M1.HS_ADI MVERILENISIM";
                    cmd.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MCEK");
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MCEK.SC_VERENK)";
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MCEK.SC_VERILENK)";
                    if (G_V.BankIntegrated)
                    {
                        cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MCEK.SC_VERILENK)";
                    }
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MCEK.SC_VERILENK)";
                    // The always-true start lets every filter be appended as " AND ..." inside the
                    // outer parentheses, which close after ApplyFilter.
                    cmd.CommandText += " WHERE ((1 = 1) ";

                    if (InData.CPNGeneralCode.Assigned())
                    {
                        // The slip number goes in as a parameter, added only if not present yet.
                        cmd.CommandText += " AND (MCEK.SC_VERB_NO = " + RCDBCoreLib.GetParam("ISSUEDSLIP") + ") ";
                        if (!cmd.Parameters.Contains(RCDBCoreLib.GetParam("ISSUEDSLIP")))
                        {
                            cmd.AddParameter("ISSUEDSLIP", DBTypeConvert.FromType(typeof(string)), InData.CPNGeneralCode);
                        }
                    }

                    ApplyFilter(cmd, InData, CPNTypes.CustomerCheck);

                    cmd.CommandText += ")";
                    // Starts with ", " so each part can be appended the same way; for due-date
                    // order the result is "MCEK.SC_VERB_NO, MCEK.VADETRH, MCEK.SC_NO" plus any
                    // ApplySort text.
                    string strQryOrder = string.Empty;
                    strQryOrder += ", MCEK.SC_VERB_NO";
                    if (InData.Order == OrderType.CPNNumber)
                    {
                        strQryOrder += ", MCEK.SC_NO, MCEK.VADETRH";
                    }
                    else if (InData.Order == OrderType.DueDate)
                    {
                        strQryOrder += ", MCEK.VADETRH, MCEK.SC_NO";
                    }
                    string s = ApplySort(InData, CPNTypes.CustomerCheck);
                    if (s.Assigned())
                    {
                        strQryOrder += ", " + s;
                    }

                    if (strQryOrder.Assigned())
                    {
                        // TrimStart drops the leading comma; since the slip column is always
                        // added, ORDER BY is always present.
                        cmd.CommandText += " ORDER BY " + strQryOrder.TrimStart(',');
                    }
                    Rclicek = this.Fill(cmd);
                }

                PrepareResultDataTable(dt);
                double total = 0;
                double avgWDuedays = 0;
                DataRow newRow;
                string issuedSlip = string.Empty;
                // Seeds the current slip from the first row so the first row does not trigger a
                // reset; an empty result leaves it empty and the loop never runs.
                if (Rclicek.Rows.Count > 0)
                {
                    issuedSlip = Rclicek.Rows[0]["SC_VERB_NO"].ToString();
                }
                foreach (DataRow row in Rclicek.Rows)
                {
                    // Slip numbers are compared case-insensitively; a new slip restarts the
                    // running total and the weighted sum.
                    if (issuedSlip.ToUpper() != row["SC_VERB_NO"].ToString().ToUpper())
                    {
                        total = 0.0;
                        avgWDuedays = 0.0;
                        issuedSlip = row["SC_VERB_NO"].ToString();
                    }
                    newRow = dt.NewRow();
                    newRow["CHECK_NO"] = row["SC_NO"];
                    newRow["DUE_DATE"] = row["VADETRH"];
                    newRow["ACTUAL_DEBTOR"] = row["SC_ABORCLU"];
                    // Shows "code/name" when the giver name is found, else the bare code.
                    newRow["RECEIVED_FROM"] = (row["CVERENISIM"].ToString().Assigned() ? row["SC_VERENK"].ToString() + "/" + row["CVERENISIM"].ToString() : row["SC_VERENK"]);
                    // The year and month are stored together (yyyymm), so the same month in
                    // different years gets different codes.
                    newRow["MONTH_CODE"] = Convert.ToDateTime(row["VADETRH"]).Year * 100 + Convert.ToDateTime(row["VADETRH"]).Month;
                    newRow["ISSUED_SLIP"] = row["SC_VERB_NO"];
                    newRow["PNC_PLACE"] = row["SC_YERI"];
                    // For place 'T' or 'E' the receiver name comes from the account plan unless
                    // SC_VERYCM is 'E', then from the bank account or customer table; every branch
                    // falls back to the raw code.
                    if (row["SC_YERI"].ToString() == "T" || row["SC_YERI"].ToString() == "E")
                    {
                        if (row["SC_VERYCM"].ToString() != "E") { newRow["ISSUED_TO"] = (row["MVERILENISIM"].ToString().Assigned() ? row["MVERILENISIM"] : row["SC_VERILENK"]); }
                        else if (G_V.BankIntegrated) { newRow["ISSUED_TO"] = (row["BVERILENISIM"].ToString().Assigned() ? row["BVERILENISIM"] : row["SC_VERILENK"]); }
                        else { newRow["ISSUED_TO"] = (row["CVERILENISIM"].ToString().Assigned() ? row["CVERILENISIM"] : row["SC_VERILENK"]); }
                    }
                    else { newRow["ISSUED_TO"] = (row["CVERILENISIM"].ToString().Assigned() ? row["CVERILENISIM"] : row["SC_VERILENK"]); }
                    // Bank columns are filled only with PrintBankInfo; otherwise they stay null,
                    // matching the absent bank fields.
                    if (InData.PrintBankInfo)
                    {
                        newRow["BANK_CODE"] = row["YERI"];
                        newRow["CHECK_BRANCH"] = row["CEK_SUBE"];
                        newRow["CHECK_CITY"] = row["CEK_IL"];
                        newRow["CHECK_DISTRICT"] = row["CEK_ILCE"];
                        newRow["ACCOUNT_NO"] = row["C_NUMARA"];
                        newRow["SERIAL_NO"] = row["CEKSERI"];
                    }
                    newRow["STATE"] = row["SC_SONDUR"];
                    newRow["PAY_DATE"] = row["SC_ODETRH"];
                    double days = 0;
                    if (row["SC_ODETRH"].Assigned() && row["VADETRH"].Assigned())
                    {
                        DateTime result = Convert.ToDateTime(row["SC_ODETRH"]);
                        TimeSpan interval = result.Subtract(Convert.ToDateTime(row["VADETRH"]));
                        days = interval.Days;
                    }
                    if (row["TUTAR"].Assigned()) { Convert.ToDouble(row["TUTAR"]); }
                    // A missing TUTAR counts as 0, adding nothing to the total or the weighted
                    // sum.
                    newRow["AMOUNT"] = (row["TUTAR"].Assigned() ? Convert.ToDouble(row["TUTAR"]) : 0);
                    total = total + (Convert.ToDouble(newRow["AMOUNT"]));
                    // Adds amount times days from today to the due date, for example 100 due in 10
                    // days adds 1000, then 300 due in 30 days adds 9000.
                    avgWDuedays = avgWDuedays + (Convert.ToDouble(newRow["AMOUNT"]) * Convert.ToDateTime(row["VADETRH"]).Subtract(DateTime.Today).Days);
                    // Running weighted average: after those two rows 10000/400 = 25; a zero total
                    // gives 0 instead of dividing by zero.
                    newRow["AVG_DUEDAY"] = (total > 0 ? avgWDuedays / total : 0);
                    // Today plus the average day count, so 25 gives a date 25 days from today.
                    newRow["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(newRow["AVG_DUEDAY"]));
                    // FX values are copied only when not limited to TL and FX is on; otherwise the
                    // columns keep their 0.0 defaults.
                    if (!onlyTL && G_V.FXSystem)
                    {
                        newRow["FX_TYPE"] = row["DOVTIP"];
                        newRow["FX_AMOUNT"] = row["DOVTUT"];
                        newRow["FX_DIFF"] = row["KURFARKI"];
                    }
                    dt.Rows.Add(newRow);
                }
                // Added after the rows, since STATEASNAME is computed from STATE rather than
                // filled in the loop.
                arrangeDataTableRTMColumns(dt);
                return dt;
            }
        }
        #endregion

    }
}
