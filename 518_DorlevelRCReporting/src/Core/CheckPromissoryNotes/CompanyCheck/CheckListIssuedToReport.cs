/*
 * Builds a report of company checks grouped by the party each was issued to, with an optional
 * inner group per due month. DoBeforeReportSetup reads the input filter, the global settings
 * object and two module parameter flags. DoFillRCFieldsList then lays out the columns under those
 * flags and records the column positions where the header and footer builders place totals.
 * DoGetDataTable hands the query to the nested CheckListIssuedToReportDM, which selects BCEK rows
 * with joined names, sorts them by party code, and turns each row into a result row carrying
 * per-party running totals and an amount-weighted average of days to maturity.
 * DoFillGroupingInformation attaches the header and footer builders to a party group and, for
 * due-date order, to an inner month group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using RCReporting.Common.CheckPromissoryNotes.Check;
using RCSystemLib = Dorlevel.Packages;
using RCCoreLib = Dorlevel.Core;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CompanyCheck
{
    /// <summary>
    /// The column layout, the group headers and footers, and the data rows all branch on the same
    /// switches: fId.PrintBankInfo, fBankCodeEntry and fOnlyTL, plus fG_V.FXSystem and IsPrgNetLite
    /// for the foreign-currency columns. A change to one condition must be made in the others as
    /// well.
    /// </summary>
    public class CheckListIssuedToReport: RCStandardReport
    {
        private IFDOfCheckListGeneral fId;
        private RCFRBridge.IGV fG_V;
        /// <summary>
        /// Set in DoBeforeReportSetup. When true, the bank block shows one combined BANK_CODE
        /// column instead of the branch, city and district columns.
        /// </summary>
        private Boolean fBankCodeEntry;
        /// <summary>
        /// When true, the report shows the running CUMUL_AMOUNT column and leaves out the
        /// foreign-currency columns entirely.
        /// </summary>
        private Boolean fOnlyTL;
        /// <summary>
        /// Zero-based column positions recorded by DoFillRCFieldsList. They stay 0 until it runs,
        /// so the footer builders must be called after it. Example: with bank info printed and no
        /// bank code entry, AMOUNT lands at 10; without bank info it lands at 4.
        /// </summary>
        int fColIndexAmount = 0, fColIndexCumulAmount = 0, fColIndexFXAmount = 0, fColIndexFXDiff = 0;
        public CheckListIssuedToReport(Dorlevel.Reporting.ReportData reportData, int reportId) : base(reportData, reportId) { }

        /// <summary>
        /// Builds the one-row footer of the month group: a caption just left of AMOUNT, the month's
        /// amount sum, and then either the last running total or the foreign-currency sums, under
        /// the same flags as the field list. CUMUL_AMOUNT resets only when the party changes, so
        /// its Last value here is the party's running total up to the month's final check, not a
        /// month-only figure.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas tmpFooterDataList = new FooterFieldDatas();

            // The caption goes in column fColIndexAmount - 1, which is PAY_DATE in the field
            // order, so it sits as a label beside the sum.
            tmpFooterDataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));
            tmpFooterDataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], Dorlevel.ReportingService.RCRDLFunctions.Sum));
            if (fOnlyTL)
                tmpFooterDataList.AddFooterField(0, fColIndexCumulAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUMUL_AMOUNT"], Dorlevel.ReportingService.RCRDLFunctions.Last));
            if (!RCSystemLib.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                tmpFooterDataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], Dorlevel.ReportingService.RCRDLFunctions.Sum));
                tmpFooterDataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], Dorlevel.ReportingService.RCRDLFunctions.Sum));
            }

            return tmpFooterDataList;
        }

        /// <summary>
        /// Builds two header rows for each party group: row 0 holds a caption with the party code
        /// and name, and row 1 repeats every column caption. Row 1 must add captions in the same
        /// order and under the same conditions as DoFillRCFieldsList. Because i advances one column
        /// per caption, any mismatch would shift every later caption over the wrong column.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            FooterFieldDatas tmpHeaderDataList = new FooterFieldDatas();
            tmpHeaderDataList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_TO"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            tmpHeaderDataList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ISSUED_TOCODE"]));
            tmpHeaderDataList.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ISSUED_TO"]));

            int i = 0;
            tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DUE_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            if (fId.PrintBankInfo)
            {
                tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["BANK_CODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                if (!fBankCodeEntry)
                {
                    tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_BRANCH"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                    tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_CITY"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                    tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_DISTRICT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                }
                tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACCOUNT_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SERIAL_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["STATEASNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PAY_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            if (fOnlyTL)
                tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUMUL_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            // Foreign-currency captions appear only outside the Lite package, with fOnlyTL off and
            // FXSystem on. This is the same test used for these fields and their footer sums.
            if (!RCSystemLib.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_TYPE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                tmpHeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_DIFF"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            return tmpHeaderDataList;
        }

        /// <summary>
        /// Builds the party footer. Row 0 mirrors the month footer's totals, and rows 1 and 2 show
        /// the average days to maturity and the average due date. Both averages use Last because
        /// GetDataSet recomputes them cumulatively on every row, so the last row of a party holds
        /// the average over all of its checks.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            FooterFieldDatas tmpFooterDataList = new FooterFieldDatas();

            tmpFooterDataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
            tmpFooterDataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (fOnlyTL)
                tmpFooterDataList.AddFooterField(0, fColIndexCumulAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUMUL_AMOUNT"], RCRDLFunctions.Last));
            if (!RCSystemLib.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                tmpFooterDataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                tmpFooterDataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            tmpFooterDataList.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression((RCReportFieldList["AVG_DUEDAY"])), 2);
            tmpFooterDataList.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
            
            tmpFooterDataList.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression((RCReportFieldList["AVG_DUEDATE"])), 2);
            tmpFooterDataList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            return tmpFooterDataList;
        }

        /// <summary>
        /// Registers the columns in display order, advancing i for each one, so every position
        /// depends on the bank and currency flags. The fields added after the currency block (party
        /// name and code, the two averages, month code) are the ones the group headers, footers and
        /// groupings read.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int i = 0;

            NECOPOPS tmpCPNPOP = new Dorlevel.POPS.Core.CheckPromissoryNotes.CompanyCheckPOPS();
            tmpCPNPOP["CheckPromissoryNoteNumber"].CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_CHECK_NO;
            RFields.AddRCReportFieldWithPop("CHECK_NO", i++, tmpCPNPOP["CheckPromissoryNoteNumber"]).ColumnWidth = 70f;
            RFields.AddRCReportDateField("DUE_DATE", i++, 10, 538);
            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", i++, 10, 539);
                if (!fBankCodeEntry)
                {
                    RFields.AddRCReportTextField("CHECK_BRANCH", i++, 9, 1244);
                    RFields.AddRCReportTextField("CHECK_CITY", i++, 1365);
                    RFields.AddRCReportTextField("CHECK_DISTRICT", i++, 1366);
                }
                RFields.AddRCReportTextField("ACCOUNT_NO", i++, 10, 791);
                RFields.AddRCReportTextField("SERIAL_NO", i++, 10, 214);
            }
            RFields.AddRCReportTextField("STATEASNAME", i++, 10, 691);
            RFields.AddRCReportDateField("PAY_DATE", i++, 10, 541);

            // Positions are captured as each field is added so that footer totals land under the
            // right column. Any column inserted before AMOUNT moves all of them.
            fColIndexAmount = i;
            RFields.AddRCReportFloatPointField("AMOUNT", i++, NDSType.Amount, 10, 544);

            if (fOnlyTL)
            {
                fColIndexCumulAmount = i;
                RFields.AddRCReportFloatPointField("CUMUL_AMOUNT", i++, NDSType.Amount, 10, 990);
            }
            // At most one of CUMUL_AMOUNT and the three currency fields can appear, because the
            // currency block requires fOnlyTL to be false.
            if (!RCSystemLib.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", i++, 10, 560);
                fColIndexFXAmount = i;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", i++, NDSType.CurAmount, 10, 561);
                fColIndexFXDiff = i;
                RFields.AddRCReportFloatPointField("FX_DIFF", i++, NDSType.CurAmount, 10, 562);
            }
            RFields.AddRCReportTextField("ISSUED_TO", i++, true, 10, 773);
            RFields.AddRCReportTextField("ISSUED_TOCODE", i++, true, 10, 773);
            RFields.AddRCReportIntegerField("AVG_DUEDAY", i++, true, 10, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", i++, true, 10, 693);
            RFields.AddRCReportIntegerField("MONTH_CODE", i++, true, "");
        }

        /// <summary>
        /// Delegates the whole query and the row shaping to the nested data manager, which reads
        /// the filter from the report data's InputData.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession tmpClientDBSession = new ClientDBSession(this.GetReportData.LogonDetail, true))
            using (CheckListIssuedToReportDM tmpDM = new CheckListIssuedToReportDM(this))
            {
                return tmpDM.GetDataSet(this.GetReportData);
            }
        }

        /// <summary>
        /// Group indexes rise with nesting level, so the month group at index 1 sits inside the
        /// party group at index 0. The party header builder fills rows 0 and 1, and its footer
        /// builder fills rows 0 to 2. The month group has a one-row footer and no header.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int i = 0;
            RCTableGroup tmpGrpObj;

            // The first group is by party code. A nested month group is added only for
            // maturity-date order, which matches the query sorting by VADETRH within each party.
            tmpGrpObj = GInfo.AddNewTableGroup(i, 2, 3);
            tmpGrpObj.EnableToggling = true;
            tmpGrpObj.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            tmpGrpObj.GroupFooterDataList = CreateGeneralCodeFooterDataList();
            tmpGrpObj.Grouping.GroupingFieldsList.Add(RCReportFieldList["ISSUED_TOCODE"]);
            i++;
            if (fId.Order == OrderType.DueDate)
            {
                tmpGrpObj = GInfo.AddNewTableGroup(i, 0, 1);
                tmpGrpObj.EnableToggling = true;
                tmpGrpObj.GroupFooterDataList = CreateMonthFooterDataList();
                tmpGrpObj.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }

        /// <summary>
        /// Must run before the field list and groups are built, since it sets fId, fG_V and the two
        /// flags they all branch on. The flags are only ever switched on here, and only when the
        /// parameter holds the char 'E'; Object.Equals against a boxed char does not match a string
        /// "E".
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fId = this.GetReportData.InputData as IFDOfCheckListGeneral;
            using (Dorlevel.Forerunner.FrBridgeGlobal tmpBridge = new Dorlevel.Forerunner.FrBridgeGlobal())
                fG_V = tmpBridge.RCBasisClass as RCFRBridge.IGV;
            using (WCF.RCServiceFactory<WCF.WFDMService.IPageBLLManager> tmpData = WCF.WFDMService.BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
            {
                BCekParDAL tmpCPar = tmpData.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompCheckParDM) as BCekParDAL;
                if (Object.Equals(tmpCPar.BankCodeEntry, 'E'))
                    fBankCodeEntry = true;
                if (Object.Equals(tmpCPar.Only_TL, 'E'))
                    fOnlyTL = true;
            }
        }
        /// <summary>
        /// Data manager that runs the BCEK query and reshapes the rows into the report's columns.
        /// It fetches its own global settings object and re-reads the module parameter flags in
        /// GetDataSet rather than taking them from the report.
        /// </summary>
        class CheckListIssuedToReportDM: CheckCommonDM
        {
            RCFRBridge.IGV G_V;
            RCBaseReport parentReport;

            public CheckListIssuedToReportDM(RCBaseReport parentReport): base()
            {
                this.parentReport = parentReport;
                using (Dorlevel.Forerunner.FrBridgeGlobal tmpBridge = new Dorlevel.Forerunner.FrBridgeGlobal())
                    G_V = tmpBridge.RCBasisClass as RCFRBridge.IGV;
            }
            /// <summary>
            /// Localized texts for the four STATE codes, filled by beginSetColumnRTMExpression.
            /// setColumnRTMExpression indexes into this array, so it must be loaded first.
            /// </summary>
            string[] fvalues;
            private void beginSetColumnRTMExpression()
            {
                List<RCCoreLib.LanguageResource> resources = new List<RCCoreLib.LanguageResource>();
                resources.Add(new RCCoreLib.LanguageResource(10, 576));
                resources.Add(new RCCoreLib.LanguageResource(10, 578));
                resources.Add(new RCCoreLib.LanguageResource(10, 580));
                resources.Add(new RCCoreLib.LanguageResource(10, 556));
                fvalues = RCCoreLib.LanguageContext.GetResources(LogonDetail.currentLogonDetail, resources);
            }

            /// <summary>
            /// Adds STATEASNAME as a DataColumn expression over STATE. The text is computed from
            /// each row's STATE when read rather than stored, which is why the column can be added
            /// after the rows are already in the table.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn dc = new DataColumn("STATEASNAME", typeof(string));
                dc.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dc);
                return dt;
            }
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                return string.Empty;
            }
            /// <summary>
            /// Defines the result schema. Every column is added even when the current flags hide
            /// it, so the row loop can write to any of them without checks. The amount columns
            /// default to 0, so a row that skips them still holds a number.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("CHECK_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("ISSUED_TOCODE", typeof(string));
                dt.Columns.Add("BANK_CODE", typeof(string));
                dt.Columns.Add("ACCOUNT_NO", typeof(string));
                dt.Columns.Add("SERIAL_NO", typeof(string));
                dt.Columns.Add("CHECK_BRANCH", typeof(string));
                dt.Columns.Add("CHECK_CITY", typeof(string));
                dt.Columns.Add("CHECK_DISTRICT", typeof(string));
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("CUMUL_AMOUNT", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }
            /// <summary>
            /// Reads the module flags, builds and runs the SQL, then converts each fetched row in
            /// order. The conversion keeps running values per party, so it depends on the ORDER BY
            /// putting SC_VERILENK first.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                IFDOfCheckListGeneral fd = (IFDOfCheckListGeneral)reportdata.InputData;
                DataTable dt = new DataTable();
                DataTable dr = new DataTable();
                Boolean fBankCodeEntry = false;
                Boolean fOnlyTL = false;

                beginSetColumnRTMExpression();
                using (WCF.RCServiceFactory<WCF.WFDMService.IPageBLLManager> tmpData = WCF.WFDMService.BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
                {
                    BCekParDAL tmpCPar = tmpData.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompCheckParDM) as BCekParDAL;
                    if (Object.Equals(tmpCPar.BankCodeEntry, 'E'))
                        fBankCodeEntry = true;
                    if (Object.Equals(tmpCPar.Only_TL, 'E'))
                        fOnlyTL = true;
                }

                // The name columns selected and the joins added follow the same BankIntegrated and
                // fBankCodeEntry tests, so an alias such as C1 or B1 is selected only when its
                // join is present. The row loop reads BVERENISIM or CVERENISIM only under those
                // same tests.
                using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    cmd.CommandText += "SELECT BCEK.*";
                    if (!G_V.BankIntegrated)
                    {
                        if (fBankCodeEntry)
                        {
                            cmd.CommandText += ", C1.CARI_ISIM CVERENISIM";
                        }
                    }
                    if (G_V.BankIntegrated)
                    {
                        if (fBankCodeEntry)
                        {
                            cmd.CommandText += ", B1.ACIKLAMA BVERENISIM";
                        }
                    }
                    cmd.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    if (G_V.BankIntegrated)
                    {
                        cmd.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }
                    cmd.CommandText += ", M1.HS_ADI MVERILENISIM";
                    cmd.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("BCEK");
                    if (!G_V.BankIntegrated)
                    {
                        if (fBankCodeEntry)
                        {
                            cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = BCEK.SC_VERENK)";
                        }
                    }
                    if (G_V.BankIntegrated)
                    {
                        if (fBankCodeEntry)
                        {
                            cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B1") + " ON (B1.NETHESKODU = BCEK.SC_VERENK)";
                        }
                    }
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = BCEK.SC_VERILENK)";
                    if (G_V.BankIntegrated)
                    {
                        cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = BCEK.SC_VERILENK)";
                    }
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = BCEK.SC_VERILENK)";
                    // The 1 = 1 lets the optional party condition start with AND. The parenthesis
                    // opened here is closed after ApplyFilter has appended its part.
                    cmd.CommandText += " WHERE ((1 = 1) ";
                    if (RCCoreLib.RCCoreLib.Assigned(fd.CPNGeneralCode))
                    {
                        cmd.CommandText += " AND (BCEK.SC_VERILENK = " + RCDBCoreLib.GetParam("ISSUEDTOCODE") + ") ";
                        // The parameter is added only if it is missing, so the command never
                        // carries ISSUEDTOCODE twice.
                        if (!cmd.Parameters.Contains(RCDBCoreLib.GetParam("ISSUEDTOCODE")))
                            cmd.AddParameter("ISSUEDTOCODE", DBTypeConvert.FromType(typeof(string)), fd.CPNGeneralCode);
                    }
                    ApplyFilter(cmd, fd, CPNTypes.CompanyCheck);
                    cmd.CommandText += ")";

                    // r always starts with the party code, so an ORDER BY is always emitted and
                    // TrimStart only strips the leading comma. For due-date order this gives ORDER
                    // BY BCEK.SC_VERILENK, BCEK.VADETRH, BCEK.SC_NO, followed by whatever
                    // ApplySort returns.
                    string r = string.Empty;
                    r += ", BCEK.SC_VERILENK";
                    if (fd.Order == OrderType.CPNNumber)
                    {
                        r += ", BCEK.SC_NO, BCEK.VADETRH";
                    }
                    else if (fd.Order == OrderType.DueDate)
                    {
                        r += ", BCEK.VADETRH, BCEK.SC_NO";
                    }
                    string sortString = ApplySort(fd, CPNTypes.CompanyCheck);
                    if (RCCoreLib.RCCoreLib.Assigned(sortString))
                        r += ", " + sortString;

                    if (RCCoreLib.RCCoreLib.Assigned(r))
                        cmd.CommandText += " ORDER BY " + r.TrimStart(',');

                    dt = this.Fill(cmd);
                }

                PrepareResultDataTable(dr);
                DataRow dw;
                Double cumulAmount = 0, amount = 0;

                string checkid = string.Empty;
                // Seeding checkid with the first row's party avoids a reset on the first
                // iteration. With no rows, the loop does not run and an empty table with the full
                // schema is returned.
                if ((dt.Rows.Count > 0))
                    checkid = dt.Rows[0]["SC_VERILENK"].ToString();

                foreach (DataRow dq in dt.Rows)
                {
                    // Party codes are compared case-insensitively. On a change, the running amount
                    // and the weighted sum start over.
                    if (checkid.ToUpper() != dq["SC_VERILENK"].ToString().ToUpper())
                    {
                        cumulAmount = 0;
                        amount = 0;
                        checkid = dq["SC_VERILENK"].ToString();
                    }
                    dw = dr.NewRow();
                    dw["CHECK_NO"] = dq["SC_NO"];
                    dw["DUE_DATE"] = dq["VADETRH"];
                    // MONTH_CODE holds the year and month as yyyymm, so the same month of
                    // different years forms separate groups.
                    // Convert.ToDateTime throws on a DBNull VADETRH, so every row needs a due date
                    // here and again in the weighted sum.
                    dw["MONTH_CODE"] = Convert.ToDateTime(dq["VADETRH"]).Year * 100 + Convert.ToDateTime(dq["VADETRH"]).Month;
                    dw["ISSUED_TOCODE"] = dq["SC_VERILENK"];
                    // For SC_YERI values T or E, the name comes from MVERILENISIM unless SC_VERYCM
                    // is E. Every other case uses CVERILENISIM. When the chosen name is empty, the
                    // raw party code is shown instead.
                    if ((dq["SC_YERI"].ToString() == "T" || dq["SC_YERI"].ToString() == "E"))
                    {
                        if (dq["SC_VERYCM"].ToString() != "E")
                            dw["ISSUED_TO"] = RCCoreLib.RCCoreLib.Assigned(dq["MVERILENISIM"].ToString()) ? dq["MVERILENISIM"] : dq["SC_VERILENK"];
                        else
                            dw["ISSUED_TO"] = RCCoreLib.RCCoreLib.Assigned(dq["CVERILENISIM"].ToString()) ? dq["CVERILENISIM"] : dq["SC_VERILENK"];
                    }
                    else
                        dw["ISSUED_TO"] = RCCoreLib.RCCoreLib.Assigned(dq["CVERILENISIM"].ToString()) ? dq["CVERILENISIM"] : dq["SC_VERILENK"];

                    if (fd.PrintBankInfo)
                    {
                        if (fBankCodeEntry)
                        {
                            // With bank code entry, BANK_CODE joins code and name as code/name;
                            // for example, code K1 with name N gives K1/N. When there is no name,
                            // only the code is shown.
                            if (G_V.BankIntegrated)
                                dw["BANK_CODE"] = RCCoreLib.RCCoreLib.Assigned(dq["BVERENISIM"].ToString()) ? dq["SC_VERENK"].ToString() + "/" + dq["BVERENISIM"].ToString() : dq["SC_VERENK"];
                            else
                                dw["BANK_CODE"] = RCCoreLib.RCCoreLib.Assigned(dq["CVERENISIM"].ToString()) ? dq["SC_VERENK"].ToString() + "/" + dq["CVERENISIM"].ToString() : dq["SC_VERENK"];
                        }
                        else
                        {
                            dw["BANK_CODE"] = dq["YERI"];
                            dw["CHECK_BRANCH"] = dq["CEK_SUBE"];
                            dw["CHECK_CITY"] = dq["CEK_IL"];
                            dw["CHECK_DISTRICT"] = dq["CEK_ILCE"];
                        }
                        dw["ACCOUNT_NO"] = dq["C_NUMARA"];
                        dw["SERIAL_NO"] = dq["CEKSERI"];
                    }
                    // Only the raw STATE code is stored here; STATEASNAME is derived from it after
                    // the loop.
                    dw["STATE"] = dq["SC_SONDUR"];
                    dw["PAY_DATE"] = dq["SC_ODETRH"];

                    // A TUTAR that Assigned rejects counts as 0, so it adds nothing to the totals
                    // but still appears as a row.
                    dw["AMOUNT"] = RCCoreLib.RCCoreLib.Assigned(dq["TUTAR"]) ? Convert.ToDouble(dq["TUTAR"]) : 0d;
                    amount = amount + Convert.ToDouble(dw["AMOUNT"]);

                    // Weighted days: each amount times its days to maturity from today, divided by
                    // the party's running amount. Example: 100 due in 10 days, then 300 due in 30
                    // days, gives 1000 / 100 = 10 on the first row and (1000 + 9000) / 400 = 25 on
                    // the second, so AVG_DUEDATE becomes today plus 25. Overdue checks contribute
                    // negative days, and a running amount that is not positive gives 0.
                    cumulAmount += Convert.ToDouble(dw["AMOUNT"]) * Convert.ToDateTime(dq["VADETRH"]).Subtract(DateTime.Today).Days;
                    dw["AVG_DUEDAY"] = (amount > 0) ? cumulAmount / amount : 0;
                    dw["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(dw["AVG_DUEDAY"]));

                    // CUMUL_AMOUNT gets the running party sum when fOnlyTL is on. Otherwise, with
                    // FXSystem on, the currency columns are filled instead; a row never gets both.
                    if (fOnlyTL)
                        dw["CUMUL_AMOUNT"] = amount;
                    else if (G_V.FXSystem)
                    {
                        dw["FX_TYPE"] = dq["DOVTIP"];
                        dw["FX_AMOUNT"] = dq["DOVTUT"];
                        dw["FX_DIFF"] = dq["KURFARKI"];
                    }
                    dr.Rows.Add(dw);
                }

                // Runs after beginSetColumnRTMExpression, which GetDataSet calls at its start,
                // because the STATE expression reads fvalues.
                this.arrangeDataTableRTMColumns(dr);

                return dr;
            }
        }
    }
}
