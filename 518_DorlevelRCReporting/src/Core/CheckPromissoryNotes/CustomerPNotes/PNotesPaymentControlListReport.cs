/*
 * Builds a customer promissory-note payment control list: the report class defines the columns,
 * footers and groups, and a nested data class queries the notes and reshapes each row into the
 * column set the fields expect. DoBeforeReportSetup loads the input filter (fId) and global
 * settings (fG_V), which the column, footer and grouping methods then read. DoFillRCFieldsList
 * records the AMOUNT column index in fColIndexAmount, and every footer list places its total label
 * one column left of that index. The data class adds a running amount-weighted average due day to
 * each row, so the "Last" footer functions show the average for a whole group or report.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.Data;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.ReportingService;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using RCFRBridge;
using System;
using System.Collections.Generic;
using System.Data;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerPNotes
{
    public class PNotesPaymentControlListReport : RCStandardReport
    {
        /// <summary>
        /// Report input filter, read in DoBeforeReportSetup; it decides bank columns, project
        /// grouping and month grouping.
        /// </summary>
        private IFDOfDetailPNotesList fId;
        private IGV fG_V;
        /// <summary>
        /// True only when the module parameter's Only_TL compares equal to the char 'E'; otherwise
        /// it keeps its default false.
        /// </summary>
        private bool fOnlyTL;
        /// <summary>
        /// fColIndexAmount is set in DoFillRCFieldsList and is the anchor for all footer
        /// placements; until it is set it stays 0, and the label column would then be -1.
        /// </summary>
        int fColIndexAmount, fColIndexFXAmount, fColIndexFXDiff;
        #region " Private Util Methods "
        /// <summary>
        /// Month group footer: the caption sits in the column just left of AMOUNT and the sum of
        /// AMOUNT in the AMOUNT column.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas lFooterFields = new FooterFieldDatas();
            lFooterFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 734));
            lFooterFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            return lFooterFields;

        }

        /// <summary>
        /// Project group header on one row: caption in column 0 with the group header style, then
        /// the project code and description in columns 1 and 2.
        /// </summary>
        private FooterFieldDatas CreateProjectHeaderDataList()
        {
            FooterFieldDatas lFooterFields = new FooterFieldDatas();
            lFooterFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJECT_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            lFooterFields.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_CODE"]));
            lFooterFields.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_DESC"]));
            return lFooterFields;

        }
        /// <summary>
        /// Project group footer over three rows (0 to 2): amount total on row 0, then the average
        /// due day and average due date. "Last" is used because each data row holds a running
        /// average that resets at each project change, so the group's last row holds the average
        /// for the whole project.
        /// </summary>
        private FooterFieldDatas CreateProjectFooterDataList()
        {
            FooterFieldDatas lFooterFields = new FooterFieldDatas();
            lFooterFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));
            lFooterFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            lFooterFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            lFooterFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
            lFooterFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            lFooterFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            return lFooterFields;
        }
        #endregion
        /// <summary>
        /// Column order is set by the incrementing lColumnIndex, so every optional block shifts all
        /// later columns. Without bank info AMOUNT lands at index 7 (PNOTES_NO 0 through PAY_DATE
        /// 6); with bank info six columns are inserted and it lands at 13.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int lColumnIndex = 0;
            CustomerPNotePOPS LPop = new CustomerPNotePOPS();
            // The code ID must be set on the pop item before the field is built from it.
            LPop["CheckPromissoryNoteNumber"].CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO;
            RFields.AddRCReportFieldWithPop("PNOTES_NO", lColumnIndex++, LPop["CheckPromissoryNoteNumber"]).ColumnWidth = 70;
            RFields.AddRCReportDateField("DUE_DATE", lColumnIndex++, 7, 538);
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", lColumnIndex++, 7, 536);
            RFields.AddRCReportTextField("RECEIVED_FROM", lColumnIndex++, 7, 565);
            RFields.AddRCReportTextField("ISSUED_TO", lColumnIndex++, 7, 690);
            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", lColumnIndex++, 7, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", lColumnIndex++, 7, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", lColumnIndex++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", lColumnIndex++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", lColumnIndex++, 7, 791);
                RFields.AddRCReportTextField("SERIAL_NO", lColumnIndex++, 7, 214);
            }

            RFields.AddRCReportTextField("STATEASNAME", lColumnIndex++, 7, 691);
            RFields.AddRCReportDateField("PAY_DATE", lColumnIndex++, 7, 541);
            // Captured before the increment so it holds AMOUNT's own index, which the footer
            // builders use.
            fColIndexAmount = lColumnIndex;
            RFields.AddRCReportFloatPointField("AMOUNT", lColumnIndex++, NDSType.Amount, 7, 544);
            // Project columns exist only with project support; the data class likewise fills
            // PROJECT_CODE and PROJECT_DESC only under the same setting.
            if (fG_V.ProjectSupport)
            {
                if (fId.GroupingOnProjectCode)
                {
                    RFields.AddRCReportTextField("PROJECT_CODE", lColumnIndex++, true, 1851); ;
                    RFields.AddRCReportTextField("PROJECT_DESC", lColumnIndex++, true, 1852);
                }
                else
                {
                    RFields.AddRCReportTextField("PROJECT_CODE", lColumnIndex++, 1851); ;
                    RFields.AddRCReportTextField("PROJECT_DESC", lColumnIndex++, 1852);
                }
            }
            RFields.AddRCReportIntegerField("AVG_DUEDAY", lColumnIndex++, true, 7, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", lColumnIndex++, true, 7, 693);
            RFields.AddRCReportIntegerField("MONTH_CODE", lColumnIndex++, true, "");
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The client database session stays open for the whole query run by the data class and
            // is disposed after the table is returned.
            using (ClientDBSession lSession = new ClientDBSession(GetReportData.LogonDetail, true))
            using (PNotesPaymentControlListReportDM lDM = new PNotesPaymentControlListReportDM(this))
                return lDM.GetDataSet(GetReportData);
        }

        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            // Page totals are added only without project grouping; with it the project group
            // footers carry the totals instead.
            base.DoFillPageFooterDataList(footerFields);

            if (!fId.GroupingOnProjectCode)
            {

                // These three rows match the project footer layout and the table footer row count
                // of 3 set in DoFillHeaderFooterRowCounts. With no grouping, the running average
                // never resets, so "Last" yields the average over all rows.
                footerFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));
                footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
                footerFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
                footerFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
                footerFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            }
        }

        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            // Group index counts nesting: a project group takes index 0, so a month group then
            // goes to index 1, inside it; without project grouping the month group is at index 0.
            int lTableIndex = 0;
            if (fId.GroupingOnProjectCode)
            {
                RCTableGroup lGroup = GInfo.AddNewTableGroup(lTableIndex, 1, 3);
                lGroup.EnableToggling = true;
                lGroup.GroupHeaderDataList = CreateProjectHeaderDataList();
                lGroup.GroupFooterDataList = CreateProjectFooterDataList();
                lGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["PROJECT_CODE"]);
                lTableIndex++;
            }

            // Month groups make sense only when rows are sorted by due date, which the data class
            // does for this order type; MONTH_CODE keys each group.
            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup lGroup = GInfo.AddNewTableGroup(lTableIndex, 0, 1);
                lGroup.EnableToggling = true;
                lGroup.GroupFooterDataList = CreateMonthFooterDataList();
                lGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);

            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            // With project grouping the table footer is switched off (-1); otherwise three rows
            // hold the page totals.
            if (fId.GroupingOnProjectCode)
            {
                footerRowDim.TableFooterRowCount = -1;
                return;
            }

            footerRowDim.TableFooterRowCount = 3;
        }

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            // A cast with "as", so input of another type leaves fId null, and the later reads of
            // its properties would then throw.
            fId = GetReportData.InputData as IFDOfDetailPNotesList;

            // The helper is disposed once the global settings object has been read from it.
            using (Dorlevel.Forerunner.FrBridgeGlobal lHelper = new Forerunner.FrBridgeGlobal())
                fG_V = lHelper.RCBasisClass as IGV;
            using (RCServiceFactory<IPageBLLManager> factory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                var tmmsenpar = factory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;
                if (Equals(tmmsenpar.Only_TL, 'E'))
                    fOnlyTL = true;
            }
        }

        public PNotesPaymentControlListReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId) { }

        /// <summary>
        /// Loads the notes from the database and converts each source row into a table whose column
        /// names match the report fields, plus the computed STATEASNAME column.
        /// </summary>
        private class PNotesPaymentControlListReportDM : global::RCReporting.Common.CheckPromissoryNotes.PromissoryNotes.PNotesCommonDM
        {
            private IGV G_V;
            private RCBaseReport parentReport;
            private string[] fvalues;

            /// <summary>
            /// Loads four localized texts in a fixed order; index 0 to 3 pair with the state
            /// letters in setColumnRTMExpression, so both lists must change together. It must run
            /// before arrangeDataTableRTMColumns.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> lResources = new List<LanguageResource>();
                lResources.Add(new LanguageResource(7, 576));
                lResources.Add(new LanguageResource(7, 578));
                lResources.Add(new LanguageResource(7, 580));
                lResources.Add(new LanguageResource(7, 556));
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lResources);
            }

            /// <summary>
            /// STATEASNAME is an expression column, so its text is derived from STATE by the
            /// DataTable rather than stored per row.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn lColumn = new DataColumn("STATEASNAME", typeof(string));
                lColumn.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(lColumn);
                return dt;
            }

            /// <summary>
            /// Builds a key/value expression mapping each STATE letter to the matching localized
            /// text; any other column gets an empty expression.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                return string.Empty;
            }

            /// <summary>
            /// Column names here are the names the report fields bind to; AMOUNT defaults to 0 so
            /// rows never carry a null amount.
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
                dt.Columns.Add("PROJECT_CODE", typeof(string));
                dt.Columns.Add("PROJECT_DESC", typeof(string));
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }

            public PNotesPaymentControlListReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (Dorlevel.Forerunner.FrBridgeGlobal lHelper = new Forerunner.FrBridgeGlobal())
                    G_V = lHelper.RCBasisClass as IGV;
            }

            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                // A direct cast, so input of the wrong type throws here instead of giving null.
                IFDOfDetailPNotesList lId = (IFDOfDetailPNotesList)reportdata.InputData;
                DataTable lSource;
                DataTable lResult = new DataTable();
                beginSetColumnRTMExpression();
                using (RCServiceFactory<IPageBLLManager> factory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                    factory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM);

                using (IRCDBCommand lCmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // The note table is joined to customer, account, bank and project tables so
                    // one query yields the display names used for ISSUED_TO and RECEIVED_FROM.
                    lCmd.CommandText += "SELECT MSEN.*, PROJE.PROJE_ACIKLAMA PROJE_ACIKLAMA";
                    lCmd.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    lCmd.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    // The bank name column and its join are added together; BVERILENISIM exists
                    // only then and is read below only under the same setting.
                    if (G_V.BankIntegrated)
                        lCmd.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    lCmd.CommandText += ", M1.HS_ADI MVERILENISIM";
                    lCmd.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MSEN");
                    lCmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MSEN.SC_VERENK)";
                    lCmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MSEN.SC_VERILENK)";
                    if (G_V.BankIntegrated)
                        lCmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MSEN.SC_VERILENK)";
                    lCmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MSEN.SC_VERILENK)";
                    lCmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (MSEN.PROJE_KODU = PROJE.PROJE_KODU)";
                    // The "1 = 1" start lets ApplyFilter append its conditions, and the closing
                    // bracket is added after it.
                    lCmd.CommandText += " WHERE ((1 = 1) ";
                    ApplyFilter(lCmd, lId, CPNTypes.CustomerPromisoryNotes);
                    lCmd.CommandText += ")";

                    // Each part starts with ", " and the leading comma is trimmed at the end. With
                    // project grouping and due date order the result is "MSEN.PROJE_KODU,
                    // MSEN.VADETRH, MSEN.SC_NO", plus any user sort; if all parts are empty no
                    // ORDER BY is added.
                    string lOrderBy = string.Empty;
                    // Sorting on project first keeps each project's rows together, which the
                    // per-project reset in the loop depends on.
                    if (lId.GroupingOnProjectCode || RCCoreLib.Assigned(lId.ProjectCode))
                        lOrderBy += ", MSEN.PROJE_KODU";
                    if (lId.Order == OrderType.CPNNumber)
                        lOrderBy += ", MSEN.SC_NO, MSEN.VADETRH";
                    else if (lId.Order == OrderType.DueDate)
                        lOrderBy += ", MSEN.VADETRH, MSEN.SC_NO";
                    string lSort = ApplySort(lId, CPNTypes.CustomerPromisoryNotes);
                    if (RCCoreLib.Assigned(lSort))
                        lOrderBy = lOrderBy + ", " + lSort;
                    if (RCCoreLib.Assigned(lOrderBy))
                        lCmd.CommandText += " ORDER BY " + lOrderBy.TrimStart(',');
                    lSource = Fill(lCmd);
                }

                PrepareResultDataTable(lResult);
                double lTotalAmount = 0d;
                double lWeightedDays = 0d;
                string lCurrentProject = string.Empty;
                // Seeds the current project from the first row so the first row does not trigger a
                // reset; an empty source leaves it empty and the loop does nothing.
                if (lId.GroupingOnProjectCode && lSource.Rows.Count > 0)
                    lCurrentProject = lSource.Rows[0]["PROJE_KODU"].ToString();

                foreach (DataRow lRow in lSource.Rows)
                {
                    // Project codes are compared case-insensitively; on a change both running
                    // totals restart, so the weighted average covers only the current project.
                    if (lId.GroupingOnProjectCode && lCurrentProject.ToUpper() != lRow["PROJE_KODU"].ToString().ToUpper())
                    {
                        lTotalAmount = 0d;
                        lWeightedDays = 0d;
                        lCurrentProject = lRow["PROJE_KODU"].ToString();
                    }

                    DataRow lNewRow = lResult.NewRow();
                    lNewRow["PNOTES_NO"] = lRow["SC_NO"];
                    lNewRow["DUE_DATE"] = lRow["VADETRH"];
                    lNewRow["ACTUAL_DEBTOR"] = lRow["SC_ABORCLU"];
                    // Shows "code/name" when a customer name was joined, otherwise the code alone.
                    lNewRow["RECEIVED_FROM"] = RCCoreLib.Assigned(lRow["CVERENISIM"].ToString()) ? lRow["SC_VERENK"].ToString() + "/" + lRow["CVERENISIM"].ToString() : lRow["SC_VERENK"];
                    // The year and month number together form the month grouping key, so the
                    // same month of different years stays apart.
                    lNewRow["MONTH_CODE"] = Convert.ToDateTime(lRow["VADETRH"]).Year * 100 + Convert.ToDateTime(lRow["VADETRH"]).Month;

                    // Places "T" and "E" both count as issued out. Issued out with SC_VERYCM not
                    // "E" takes the account name; else, with bank integration, the bank name; all
                    // other rows take the customer name. Each falls back to the raw SC_VERILENK
                    // code when the name is empty.
                    string lPlace = lRow["SC_YERI"].ToString();
                    bool lIssuedOut = lPlace == "T" || lPlace == "E";
                    if (lIssuedOut && lRow["SC_VERYCM"].ToString() != "E")
                        lNewRow["ISSUED_TO"] = RCCoreLib.Assigned(lRow["MVERILENISIM"].ToString()) ? lRow["MVERILENISIM"] : lRow["SC_VERILENK"];
                    else if (G_V.BankIntegrated && lIssuedOut)
                        lNewRow["ISSUED_TO"] = RCCoreLib.Assigned(lRow["BVERILENISIM"].ToString()) ? lRow["BVERILENISIM"] : lRow["SC_VERILENK"];
                    else
                        lNewRow["ISSUED_TO"] = RCCoreLib.Assigned(lRow["CVERILENISIM"].ToString()) ? lRow["CVERILENISIM"] : lRow["SC_VERILENK"];

                    lNewRow["STATE"] = lRow["SC_SONDUR"];
                    lNewRow["PAY_DATE"] = lRow["SC_ODETRH"];
                    // An unassigned TUTAR gives 0, so it adds nothing to the total or the weighted
                    // days.
                    lNewRow["AMOUNT"] = RCCoreLib.Assigned(lRow["TUTAR"]) ? Convert.ToDouble(lRow["TUTAR"]) : 0d;
                    lTotalAmount += Convert.ToDouble(lNewRow["AMOUNT"]);
                    // Days until due are whole days from today and are negative for past-due
                    // notes. Each row adds amount times days: amounts 100 at 10 days and 300 at 30
                    // days give 1000 + 9000 = 10000.
                    lWeightedDays += Convert.ToDouble(lNewRow["AMOUNT"]) * Convert.ToDateTime(lRow["VADETRH"]).Subtract(DateTime.Today).Days;
                    // Running weighted average so far: in that example the first row shows 10 and
                    // the second 10000 / 400 = 25. A zero total gives 0 instead of dividing by
                    // zero.
                    lNewRow["AVG_DUEDAY"] = lTotalAmount > 0d ? lWeightedDays / lTotalAmount : 0d;
                    // The average due date is today moved by the integer average due day, so it
                    // also moves earlier for past-due averages.
                    lNewRow["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(lNewRow["AVG_DUEDAY"]));
                    if (G_V.ProjectSupport)
                    {
                        lNewRow["PROJECT_CODE"] = lRow["PROJE_KODU"];
                        lNewRow["PROJECT_DESC"] = lRow["PROJE_ACIKLAMA"];
                    }
                    lResult.Rows.Add(lNewRow);
                }

                // Added only after all rows are filled, and it needs fvalues, which was loaded at
                // the start of this method.
                arrangeDataTableRTMColumns(lResult);
                return lResult;
            }
        }
    }
}
