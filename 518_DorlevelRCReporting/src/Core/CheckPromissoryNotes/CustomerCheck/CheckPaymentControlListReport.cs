/*
 * Produces a report table of check records read from the MCEK table, each joined to customer,
 * ledger-account, optional bank-account and project names, and defines how that table is laid out,
 * grouped and totalled. DoBeforeReportSetup loads the input filter, the global switches and the
 * module's Only_TL flag. DoFillRCFieldsList then places the columns and records where the amount
 * and FX columns land, and the footer and grouping builders put their cells at those recorded
 * positions. DoGetDataTable hands the query and row conversion to the nested data class, which
 * builds the SQL, maps each fetched row into fixed result columns and adds a running
 * amount-weighted average of days until due.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Dorlevel.Reporting.Grouping;

using Dorlevel.ReportingService;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Data;
using OrderType = Dorlevel.DAL.Core.CheckPromissoryNotes.OrderType;
using CPNTypes = Dorlevel.DAL.Core.CheckPromissoryNotes.CPNTypes;
using RCReporting.Common.CheckPromissoryNotes.Check;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{
    /// <summary>
    /// Report definition whose layout methods read fId, fG_V and fOnlyTL, which are only assigned
    /// in DoBeforeReportSetup.
    /// </summary>
    public class CheckPaymentControlListReport : RCStandardReport
    {
        /// <summary>
        /// Input parameters of the run, cast with "as" from the report data in DoBeforeReportSetup;
        /// null until then, and null if InputData is of another type.
        /// </summary>
        IFDOfDetailCheckList fId;
        /// <summary>
        /// Global switches (FX system, project support, bank integration), read once in
        /// DoBeforeReportSetup and kept after the bridge object is disposed.
        /// </summary>
        RCFRBridge.IGV fG_V;
        /// <summary>
        /// True only when the module parameter Only_TL equals 'E'; it keeps the FX columns and FX
        /// footer sums out of the layout.
        /// </summary>
        bool fOnlyTL = false;

        /// <summary>
        /// Column positions recorded by DoFillRCFieldsList so footer cells line up under AMOUNT,
        /// FX_AMOUNT and FX_DIFF; the FX indexes stay 0 when those columns are not added, and are
        /// read only behind the same conditions that add them.
        /// </summary>
        private int fColIndexAmount;
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;

        /// <summary>
        /// Runs the query and converts the raw rows; it takes its own copy of the global switches
        /// and reads the Only_TL flag again, separately from the outer report.
        /// </summary>
        private class CheckPaymentControlListReportDM : CheckCommonDM
        {
            /// <summary>
            /// Global switches taken in the constructor; BankIntegrated decides whether the
            /// bank-account join and its BVERILENISIM column exist in the query.
            /// </summary>
            RCFRBridge.IGV G_V;
            RCBaseReport parentReport;
            /// <summary>
            /// Localized captions for the four STATE codes, filled by beginSetColumnRTMExpression;
            /// they must be loaded before arrangeDataTableRTMColumns builds its expression.
            /// </summary>
            private string[] fvalues;
            // This function begins setting of RTM Column expression
            private void beginSetColumnRTMExpression()
            {
                // The order of these four resources matters: fvalues[0] to fvalues[3] are paired
                // with the codes 'B', 'O', 'P' and 'I' in setColumnRTMExpression.
                List<Dorlevel.Core.LanguageResource> items = new List<Dorlevel.Core.LanguageResource>();
                items.Add(new Dorlevel.Core.LanguageResource(10, 576));
                items.Add(new Dorlevel.Core.LanguageResource(10, 578));
                items.Add(new Dorlevel.Core.LanguageResource(10, 580));
                items.Add(new Dorlevel.Core.LanguageResource(10, 556));
                fvalues = Dorlevel.Core.LanguageContext.GetResources(LogonDetail.currentLogonDetail, items);
            }

            // This function ends setting of RTM Column expression
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                // Adds STATEASNAME as a computed column whose expression turns the STATE character
                // into its caption, so the report shows a readable state while STATE keeps the raw
                // code; the DataTable evaluates the expression, so it also covers rows already
                // added.
                DataColumn dc = new DataColumn("STATEASNAME", typeof(string));
                dc.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dc);
                return dt;
            }

            private string setColumnRTMExpression(DataColumn dc)
            {
                // Only a column named STATE, in any letter case, gets a mapping; any other column
                // yields an empty expression.
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("STATE",
                        new[] { 'B', 'O', 'P', 'I' },
                        new[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] },
                        "");
                }
                return string.Empty;
            }

            private void PrepareResultDataTable(DataTable dt)
            {
                // Clear removes rows only; the columns are added here, so this is meant for a
                // fresh table, as a second call on the same table would add duplicate column names
                // and throw.
                dt.Clear();
                DataColumn dc;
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
                // The three numeric amount columns default to 0.0, so rows that skip the FX copy
                // hold zero rather than null when the footers sum them.
                dc = dt.Columns.Add("AMOUNT", typeof(System.Double));
                dc.DefaultValue = 0.0;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dc = dt.Columns.Add("FX_AMOUNT", typeof(double));
                dc.DefaultValue = 0.0;
                dc = dt.Columns.Add("FX_DIFF", typeof(double));
                dc.DefaultValue = 0.0;
                dt.Columns.Add("PROJECT_CODE", typeof(string));
                dt.Columns.Add("PROJECT_DESC", typeof(string));
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                // MONTH_CODE holds the year and month as year * 100 + month, for example 202403.
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }

            public CheckPaymentControlListReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                // The bridge object is disposed right after the cast; only the IGV reference taken
                // from it is kept.
                using (Forerunner.FrBridgeGlobal G = new Forerunner.FrBridgeGlobal())
                {
                    G_V = G.RCBasisClass as RCFRBridge.IGV;
                }
            }

            /// <summary>
            /// Runs the filtered query and builds one result row per fetched row, in query order,
            /// then returns the result table with STATEASNAME added.
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList id = (Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList)reportdata.InputData;
                DataTable dt = new DataTable();
                DataTable resultDt = new DataTable();
                bool bOnlyTL = false;

                // Captions are loaded first because arrangeDataTableRTMColumns reads fvalues at
                // the end of this method.
                beginSetColumnRTMExpression();

                using (WCF.RCServiceFactory<WCF.WFDMService.IPageBLLManager> serviceClient = WCF.WFDMService.BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
                {
                    DAL.Core.CheckPromissoryNotes.MCekParDAL parameters = serviceClient.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as DAL.Core.CheckPromissoryNotes.MCekParDAL;
                    // Only when Only_TL equals the char 'E' are the FX values left out of the rows
                    // below.
                    if (Object.Equals(parameters.Only_TL, 'E'))
                        bOnlyTL = true;
                }

                using (Database.RCCommand.IRCDBCommand dbCommand = this.DBConnection.CreateCommand() as Database.RCCommand.IRCDBCommand)
                {
                    // The aliases CVERENISIM, CVERILENISIM, BVERILENISIM and MVERILENISIM are read
                    // by name in the row loop; BVERILENISIM is selected only when BankIntegrated,
                    // matching the only branch that reads it.
                    dbCommand.CommandText +=
                        "SELECT MCEK.*, PROJE.PROJE_ACIKLAMA PROJE_ACIKLAMA";
                    dbCommand.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    dbCommand.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    if (G_V.BankIntegrated)
                    {
                        dbCommand.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }
                    dbCommand.CommandText += ", M1.HS_ADI MVERILENISIM";

                    dbCommand.CommandText +=
                        " FROM " + RCDBCoreLib.GetDBFromTable("MCEK");
                    // All joins are left outer, so a check row is kept even when a code matches no
                    // customer, bank account, ledger account or project; SC_VERILENK is looked up
                    // in three tables and the row loop picks which name to use.
                    dbCommand.CommandText +=
                        " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MCEK.SC_VERENK)";
                    dbCommand.CommandText +=
                        " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MCEK.SC_VERILENK)";
                    if (G_V.BankIntegrated)
                    {
                        dbCommand.CommandText +=
                            " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MCEK.SC_VERILENK)";
                    }
                    dbCommand.CommandText +=
                        " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MCEK.SC_VERILENK)";
                    dbCommand.CommandText +=
                        " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (MCEK.PROJE_KODU = PROJE.PROJE_KODU)";

                    // The parenthesis opened here is closed after ApplyFilter appends its
                    // conditions; 1 = 1 keeps the clause valid when no filter applies.
                    dbCommand.CommandText += " WHERE ((1 = 1) ";
                    ApplyFilter(dbCommand, id, CPNTypes.CustomerCheck);

                    dbCommand.CommandText += ")";

                    // grouping
                    string grouping = string.Empty;
                    // Ordering keys are gathered each with a leading comma, and the first comma is
                    // trimmed before ORDER BY. Project code comes first whenever grouping by
                    // project or filtering on one, so each project's rows are contiguous, which
                    // the running-sum reset below relies on; then check number and due date in the
                    // order chosen by id.Order, then any extra sort. Example: project grouping
                    // with due-date order gives ORDER BY MCEK.PROJE_KODU, MCEK.VADETRH,
                    // MCEK.SC_NO.
                    if (id.GroupingOnProjectCode
                        || Dorlevel.Core.RCCoreLib.Assigned(id.ProjectCode))
                        grouping += ", MCEK.PROJE_KODU";
                    if (id.Order == OrderType.CPNNumber)
                        grouping += ", MCEK.SC_NO, MCEK.VADETRH";
                    else if (id.Order == OrderType.DueDate)
                        grouping += ", MCEK.VADETRH, MCEK.SC_NO";

                    // sort
                    string sort = ApplySort(id, CPNTypes.CustomerCheck);
                    if (Dorlevel.Core.RCCoreLib.Assigned(sort))
                        grouping += ", " + sort;

                    if (Dorlevel.Core.RCCoreLib.Assigned(grouping))
                        dbCommand.CommandText += " ORDER BY " + grouping.TrimStart(',');

                    dt = this.Fill(dbCommand);
                }

                PrepareResultDataTable(resultDt);

                // load data
                double totalAmount = 0;
                // totalAmountTL is the sum of amount times days from today to the due date, not a
                // currency total; divided by totalAmount it gives the amount-weighted average
                // number of days until due.
                double totalAmountTL = 0;
                double totalCardMaturiemDay = 0;
                DataRow rDataRow;
                string projectCode;

                projectCode = string.Empty;
                // Seeding with the first row's project keeps the first row from triggering a
                // reset.
                if (id.GroupingOnProjectCode)
                {
                    if (dt.Rows.Count > 0)
                    {
                        projectCode = dt.Rows[0]["PROJE_KODU"].ToString();
                    }

                }

                foreach (DataRow dataRow in dt.Rows)
                {
                    if (id.GroupingOnProjectCode)
                    {
                        // The comparison ignores case; on a change of project the running sums
                        // restart, so each project's averages cover only its own rows. Without
                        // project grouping they never reset and run over the whole result.
                        if (projectCode.ToUpper() != dataRow["PROJE_KODU"].ToString().ToUpper())
                        {
                            totalAmount = 0;
                            totalAmountTL = 0;
                            totalCardMaturiemDay = 0;
                            projectCode = dataRow["PROJE_KODU"].ToString();
                        }
                    }

                    rDataRow = resultDt.NewRow();

                    rDataRow["CHECK_NO"] = dataRow["SC_NO"];
                    rDataRow["DUE_DATE"] = dataRow["VADETRH"];
                    rDataRow["ACTUAL_DEBTOR"] = dataRow["SC_ABORCLU"];
                    // Shows "code/name" when a customer name was found, else the bare SC_VERENK
                    // code.
                    rDataRow["RECEIVED_FROM"] = (Dorlevel.Core.RCCoreLib.Assigned(dataRow["CVERENISIM"].ToString())) ? dataRow["SC_VERENK"].ToString() + "/" + dataRow["CVERENISIM"].ToString() : dataRow["SC_VERENK"];
                    // Needs a non-null VADETRH: Convert.ToDateTime throws on DBNull, and the
                    // average calculation below reads the same value.
                    rDataRow["MONTH_CODE"] = Convert.ToDateTime(dataRow["VADETRH"]).Year * 100 + Convert.ToDateTime(dataRow["VADETRH"]).Month;

                    // For SC_YERI "T" or "E" the ledger-account name is used unless SC_VERYCM is
                    // "E", in which case the bank-account name (when bank-integrated) or the
                    // customer name is used; any other SC_YERI uses the customer name. Each choice
                    // falls back to the raw SC_VERILENK code when the name is empty.
                    if ((dataRow["SC_YERI"].ToString() == "T") || (dataRow["SC_YERI"].ToString() == "E"))
                    {
                        if (dataRow["SC_VERYCM"].ToString() != "E")
                        {
                            rDataRow["ISSUED_TO"] = (Dorlevel.Core.RCCoreLib.Assigned(dataRow["MVERILENISIM"].ToString()))
                                ? dataRow["MVERILENISIM"]
                                : dataRow["SC_VERILENK"];
                        }
                        else
                            if (G_V.BankIntegrated)
                            {
                                rDataRow["ISSUED_TO"] = (Dorlevel.Core.RCCoreLib.Assigned(dataRow["BVERILENISIM"].ToString()))
                                    ? dataRow["BVERILENISIM"]
                                    : dataRow["SC_VERILENK"];
                            }
                            else
                            {
                                rDataRow["ISSUED_TO"] = (Dorlevel.Core.RCCoreLib.Assigned(dataRow["CVERILENISIM"].ToString()))
                                    ? dataRow["CVERILENISIM"]
                                    : dataRow["SC_VERILENK"];
                            }
                    }
                    else
                        rDataRow["ISSUED_TO"] = (Dorlevel.Core.RCCoreLib.Assigned(dataRow["CVERILENISIM"].ToString()))
                            ? dataRow["CVERILENISIM"]
                            : dataRow["SC_VERILENK"];

                    // Bank columns are filled only when the report prints them; otherwise they
                    // stay null, and DoFillRCFieldsList does not add them either.
                    if (id.PrintBankInfo)
                    {
                        rDataRow["BANK_CODE"] = dataRow["YERI"];
                        rDataRow["CHECK_BRANCH"] = dataRow["CEK_SUBE"];
                        rDataRow["CHECK_CITY"] = dataRow["CEK_IL"];
                        rDataRow["CHECK_DISTRICT"] = dataRow["CEK_ILCE"];
                        rDataRow["ACCOUNT_NO"] = dataRow["C_NUMARA"];
                        rDataRow["SERIAL_NO"] = dataRow["CEKSERI"];
                    }

                    rDataRow["STATE"] = dataRow["SC_SONDUR"];
                    rDataRow["PAY_DATE"] = dataRow["SC_ODETRH"];

                    int WorkDate = 0;
                    if (Dorlevel.Core.RCCoreLib.Assigned(dataRow["SC_ODETRH"]) && Dorlevel.Core.RCCoreLib.Assigned(dataRow["VADETRH"]))
                    {
                        DateTime dt2 = Convert.ToDateTime(dataRow["SC_ODETRH"]);
                        TimeSpan ts = dt2.Subtract(Convert.ToDateTime(dataRow["VADETRH"]));

                        WorkDate = ts.Days;
                    }

                    // A missing TUTAR counts as 0.0 and adds nothing to either sum.
                    rDataRow["AMOUNT"] = (Dorlevel.Core.RCCoreLib.Assigned(dataRow["TUTAR"])) ? System.Convert.ToDouble(dataRow["TUTAR"]) : 0.0;
                    totalAmount = totalAmount + Convert.ToDouble(rDataRow["AMOUNT"]);
                    // Days are whole days until due and are negative for past due dates, so
                    // overdue checks pull the average down. Example: 100 due in 10 days, then 300
                    // due in 30 days: the sums go 100 and 1000, then 400 and 10000.
                    totalAmountTL = totalAmountTL + (Convert.ToDouble(rDataRow["AMOUNT"]) * Convert.ToDateTime(dataRow["VADETRH"]).Subtract(DateTime.Today).Days);
                    // Running value: each row carries the average over its project, or the whole
                    // list, up to and including itself, which is why the footers take the Last
                    // value. In the example above the first row gets 10 and the second 25. When
                    // the amount sum is zero or negative the average is 0 and AVG_DUEDATE is
                    // today.
                    rDataRow["AVG_DUEDAY"] = totalAmount > 0 ? totalAmountTL / totalAmount : 0;
                    rDataRow["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(rDataRow["AVG_DUEDAY"]));
                    // FX values are copied only when the FX system is on and Only_TL is not set;
                    // otherwise FX_TYPE stays null and the FX amounts stay 0.0.
                    if ((!bOnlyTL) && G_V.FXSystem)
                    {
                        rDataRow["FX_TYPE"] = dataRow["DOVTIP"];
                        rDataRow["FX_AMOUNT"] = dataRow["DOVTUT"];
                        rDataRow["FX_DIFF"] = dataRow["KURFARKI"];
                    }

                    // Project code and description are filled only with project support; otherwise
                    // they stay null.
                    if (G_V.ProjectSupport)
                    {
                        rDataRow["PROJECT_CODE"] = dataRow["PROJE_KODU"];
                        rDataRow["PROJECT_DESC"] = dataRow["PROJE_ACIKLAMA"];
                    }

                    resultDt.Rows.Add(rDataRow);
                }

                // The computed state-name column is added once all rows are in, using the captions
                // loaded at the start.
                arrangeDataTableRTMColumns(resultDt);

                return resultDt;
            }
        }

        /// <summary>
        /// Footer of a due-month group: the caption in the column left of AMOUNT, the month's
        /// AMOUNT sum, and the FX sums under the same three conditions that add the FX columns. It
        /// uses positions set by DoFillRCFieldsList, so it is only correct once the fields have
        /// been placed.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas lFooterFields = new FooterFieldDatas();
            lFooterFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));
            lFooterFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite)
            {
                if ((!fOnlyTL) && fG_V.FXSystem)
                {
                    lFooterFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                    lFooterFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }
            }
            return lFooterFields;
        }

        /// <summary>
        /// Project group header: the PROJECT_CODE caption with group-header styling in cell 0, then
        /// the code and description values in cells 1 and 2.
        /// </summary>
        private FooterFieldDatas CreateProjectHeaderDataList()
        {
            FooterFieldDatas lHeaderFields = new FooterFieldDatas();
            lHeaderFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJECT_CODE"]), new Reporting.Style.RCReportCellStyle().GetGroupHeaderCellStyle());
            lHeaderFields.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_CODE"]));
            lHeaderFields.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_DESC"]));
            return lHeaderFields;
        }

        /// <summary>
        /// Project subtotal. Row 0 holds the sums, and rows 1 and 2 show the last running averages
        /// carried on the project's rows.
        /// </summary>
        private FooterFieldDatas CreateProjectFooterDataList()
        {
            FooterFieldDatas lFooterFields = new FooterFieldDatas();
            // Row 0 takes the same total caption resource and column positions as the page footer
            // used when not grouping by project.
            lFooterFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
            lFooterFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite)
            {
                if ((!fOnlyTL) && fG_V.FXSystem)
                {
                    lFooterFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                    lFooterFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }
            }
            // Because the running sums restart at each project's first row, the Last value here is
            // the average over the whole project.
            lFooterFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            lFooterFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            lFooterFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            lFooterFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            return lFooterFields;
        }

        /// <summary>
        /// Columns are numbered in the order added, so the optional blocks shift every later
        /// column. Example: without bank info AMOUNT is column 7 and its caption goes in column 6,
        /// PAY_DATE; the six bank columns push AMOUNT to 13. With FX and no bank info, FX_TYPE,
        /// FX_AMOUNT and FX_DIFF take 8, 9 and 10.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int lIndex = 0;

            // The check number column is bound to the POPS entry whose CodeID is set to the
            // customer check number code.
            CustomerCheckPOPS pops = new CustomerCheckPOPS();
            pops["CheckPromissoryNoteNumber"].CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO;
            RFields.AddRCReportFieldWithPop("CHECK_NO", lIndex++, pops["CheckPromissoryNoteNumber"]).ColumnWidth = 70;
            
            RFields.AddRCReportDateField("DUE_DATE", lIndex++, 9, 538);
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", lIndex++, 9, 536);
            RFields.AddRCReportTextField("RECEIVED_FROM", lIndex++, 9, 565);
            RFields.AddRCReportTextField("ISSUED_TO", lIndex++, 9, 690);
            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", lIndex++, 9, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", lIndex++, 9, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", lIndex++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", lIndex++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", lIndex++, 9, 791);
                RFields.AddRCReportTextField("SERIAL_NO", lIndex++, 9, 214);
            }

            // The computed state name is shown rather than the raw STATE character.
            RFields.AddRCReportTextField("STATEASNAME", lIndex++, 9, 691);
            RFields.AddRCReportDateField("PAY_DATE", lIndex++, 9, 541);
            fColIndexAmount = lIndex;
            RFields.AddRCReportFloatPointField("AMOUNT", lIndex++, NDSType.Amount, 9, 544);

            // FX columns also need a non-Lite package, which the data class does not check; in the
            // Lite case FX values may be loaded into rows that have no column.
            if ((!Dorlevel.Packages.PackageLib.IsPrgNetLite) && (!fOnlyTL) && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", lIndex++, 9, 560);
                fColIndexFXAmount = lIndex;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", lIndex++, NDSType.Amount, 9, 561);
                fColIndexFXDiff = lIndex;
                RFields.AddRCReportFloatPointField("FX_DIFF", lIndex++, NDSType.Amount, 9, 562);
            }

            if ((!Dorlevel.Packages.PackageLib.IsPrgNetLite) && (fG_V.ProjectSupport))
            {
                if (fId.GroupingOnProjectCode)
                {
                    RFields.AddRCReportTextField("PROJECT_CODE", lIndex++, true, 1851);
                    RFields.AddRCReportTextField("PROJECT_DESC", lIndex++, true, 1852);
                }
                else
                {
                    RFields.AddRCReportTextField("PROJECT_CODE", lIndex++, 1851);
                    RFields.AddRCReportTextField("PROJECT_DESC", lIndex++, 1852);
                }
            }

            // These three are always added after any optional columns, so their positions vary,
            // but the footers and the month group refer to them by name.
            RFields.AddRCReportIntegerField("AVG_DUEDAY", lIndex++, true, 9, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", lIndex++, true, 9, 693);
            RFields.AddRCReportIntegerField("MONTH_CODE", lIndex++, true, "");
        }

        /// <summary>
        /// The database session and the data class are opened for this one call and disposed after
        /// GetDataSet returns the filled table.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new Database.ClientDBSession(GetReportData.LogonDetail, true))
            using (CheckPaymentControlListReportDM dm = new CheckPaymentControlListReportDM(this))
            {
                return dm.GetDataSet(GetReportData);
            }
        }

        /// <summary>
        /// Without project grouping the table footer carries the totals: row 0 with the amount and
        /// FX sums, rows 1 and 2 with the Last running averages, which never reset in that case and
        /// so cover the whole list. With project grouping nothing is added here and the project
        /// footers carry these values.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            if (!fId.GroupingOnProjectCode)
            {
                footerFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
                footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
                if ((!Dorlevel.Packages.PackageLib.IsPrgNetLite) && (!fOnlyTL) && fG_V.FXSystem)
                {
                    footerFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                    footerFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }
                
                footerFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
                footerFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

                footerFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
                footerFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            }
        }

        /// <summary>
        /// The project group takes index 0 when grouping by project, and the month group then takes
        /// index 1, else 0. Month grouping is used only for due-date order, because only then do
        /// rows arrive sorted by VADETRH within a project, so each MONTH_CODE forms one contiguous
        /// block.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int lGroupIndex = 0;
            if (fId.GroupingOnProjectCode)
            {
                RCTableGroup lGroup;
                lGroup = GInfo.AddNewTableGroup(lGroupIndex, 1, 3);
                lGroup.EnableToggling = true;
                lGroup.GroupHeaderDataList = CreateProjectHeaderDataList();
                lGroup.GroupFooterDataList = CreateProjectFooterDataList();
                lGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["PROJECT_CODE"]);
                lGroupIndex++;
            }

            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup lGroup;
                lGroup = GInfo.AddNewTableGroup(lGroupIndex, 0, 1);
                lGroup.EnableToggling = true;
                lGroup.GroupFooterDataList = CreateMonthFooterDataList();
                lGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        /// <summary>
        /// Three table footer rows match the rows 0 to 2 filled by DoFillPageFooterDataList; with
        /// project grouping that method adds nothing and the count is set to -1.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            if (fId.GroupingOnProjectCode)
                footerRowDim.TableFooterRowCount = -1;
            else
                footerRowDim.TableFooterRowCount = 3;
        }

        /// <summary>
        /// Captures the state the layout methods read; if InputData is not an IFDOfDetailCheckList,
        /// fId stays null and later layout calls dereference it.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fId = this.GetReportData.InputData as IFDOfDetailCheckList;

            using (Dorlevel.Forerunner.FrBridgeGlobal fFRBridge = new Dorlevel.Forerunner.FrBridgeGlobal())
            {
                fG_V = fFRBridge.RCBasisClass as RCFRBridge.IGV;
            }

            // The same module-parameter lookup as in GetDataSet, done separately here for the
            // layout; the two results decide whether FX data and FX columns appear together.
            using (WCF.RCServiceFactory<WCF.WFDMService.IPageBLLManager> serviceClient = WCF.WFDMService.BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
            {
                DAL.Core.CheckPromissoryNotes.MCekParDAL parameters = serviceClient.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as DAL.Core.CheckPromissoryNotes.MCekParDAL;
                if (Object.Equals(parameters.Only_TL, 'E'))
                    fOnlyTL = true;
            }
        }

        /// <summary>
        /// Only passes the report data and id to the base class; all report state is set up in
        /// DoBeforeReportSetup.
        /// </summary>
        public CheckPaymentControlListReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
    }
}
