/*
 * Builds a detail list of company checks. A nested data class queries the BCEK table with joined
 * account, bank, account-plan and project names. It then maps each row into a fixed result table
 * holding display names, running totals and an amount-weighted average due day. The report reads
 * its input filter, the bridge global object and two module parameter flags in
 * DoBeforeReportSetup, and the field list, footer and grouping overrides all read those fields.
 * DoFillRCFieldsList numbers the visible columns and records where the amount columns land, and
 * every footer builder places its cells at those recorded positions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Database;
using Dorlevel.ReportingService;
using Dorlevel.Core.UI;
using RCReporting.Common.CheckPromissoryNotes.Check;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CompanyCheck
{
    /// <summary>
    /// Footer cells are placed by the column indices recorded in DoFillRCFieldsList, so a column
    /// added or moved there changes where the footers land; an index field must be reassigned
    /// wherever its column is added.
    /// </summary>
    public class DetailCheckListReport : RCStandardReport
    {
        /// <summary>
        /// Report input cast in DoBeforeReportSetup; its PrintBankInfo, GroupingOnProjectCode and
        /// Order decide which columns, groups and footers exist.
        /// </summary>
        Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList fId;

        /// <summary>
        /// Bridge global object, read for FXSystem and ProjectSupport when laying out columns and
        /// footers.
        /// </summary>
        RCFRBridge.IGV fG_V;
        /// <summary>
        /// True when the company check module parameter BankCodeEntry is 'E'; then the branch, city
        /// and district columns are left out of the field list.
        /// </summary>
        bool fBankCodeEntry = false;
        /// <summary>
        /// True when the module parameter Only_TL is 'E'; it adds the cumulative amount column and
        /// suppresses the FX columns in the field list and footers.
        /// </summary>
        bool fOnlyTL = false;

        /// <summary>
        /// Zero-based position of AMOUNT. Check number, due date, issued to, state and pay date
        /// always come first, so it is at least 5 and the caption placed at this index minus one
        /// never goes negative; with bank info and no bank code entry it becomes 11.
        /// </summary>
        private int fColIndexAmount;
        /// <summary>
        /// Set only when fOnlyTL is true, and read only under that same condition.
        /// </summary>
        private int fColIndexCumulAmount;
        /// <summary>
        /// Set only on the FX branch of DoFillRCFieldsList (not Lite, not fOnlyTL, FXSystem); the
        /// footers read this index and fColIndexFXDiff under exactly that condition.
        /// </summary>
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;
        /// <summary>
        /// Month group footer, all on row 0: a caption one column left of AMOUNT, the amount sum,
        /// then either the first cumulative amount or the FX amount and FX difference sums, chosen
        /// by the same flags as the field list.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas footerFields = new FooterFieldDatas();

            footerFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));
            footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (fOnlyTL)
            {
                footerFields.AddFooterField(0, fColIndexCumulAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUMUL_AMOUNT"], RCRDLFunctions.First));
            }

            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite)
            {
                // Mirrors the condition that created the FX columns in DoFillRCFieldsList, so the
                // index fields read here have been set.
                if (!fOnlyTL)
                    if (fG_V.FXSystem)
                    {
                        footerFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                        footerFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                    }
            }

            return footerFields;
        }

        /// <summary>
        /// Project group header: caption, code and description in the first three columns of row 0.
        /// </summary>
        private FooterFieldDatas CreateProjectHeaderDataList()
        {
            FooterFieldDatas headerFields = new FooterFieldDatas();
            headerFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJECT_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            headerFields.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_CODE"]));
            headerFields.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_DESC"]));
            return headerFields;
        }

        /// <summary>
        /// Three-row project footer. Row 0 holds the totals as in the month footer, and rows 1 and
        /// 2 hold caption and value pairs for the average due day and date. The averages use Last
        /// because each data row carries the running average over the earlier rows of its project,
        /// so the last row holds the project's figure.
        /// </summary>
        private FooterFieldDatas CreateProjectFooterDataList()
        {
            FooterFieldDatas footerFields = new FooterFieldDatas();

            footerFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
            footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (fOnlyTL)
            {
                footerFields.AddFooterField(0, fColIndexCumulAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUMUL_AMOUNT"], RCRDLFunctions.First));
            }

            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite)
            {
                if (!fOnlyTL)
                    if (fG_V.FXSystem)
                    {
                        footerFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                        footerFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                    }
            }

            footerFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            footerFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
            footerFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            footerFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            return footerFields;
        }

        /// <summary>
        /// Adds the visible columns in display order. CF counts positions, and optional blocks take
        /// positions only when present, which is why the amount and FX indices are captured at the
        /// moment each column is added.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int CF = 0;

            // Check/Promissory Note No
            NECOPOPS FilterPOP = new CompanyCheckPOPS();
            FilterPOP["CheckPromissoryNoteNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_CHECK_NO;
            var RElement = RFields.AddRCReportFieldWithPop("CHECK_NO", CF++, FilterPOP["CheckPromissoryNoteNumber"]);
            RElement.ColumnWidth = 70;

            // Due Date
            RFields.AddRCReportDateField("DUE_DATE", CF++, 10, 538);

            // Issued To
            RFields.AddRCReportTextField("ISSUED_TO", CF++, 10, 690);

            // Bank columns appear only with PrintBankInfo, the same condition under which
            // GetDataSet fills them.
            if (fId.PrintBankInfo)
            {
                // Bank Code
                RFields.AddRCReportTextField("BANK_CODE", CF++, 10, 539);

                // GetDataSet fills branch, city and district only when bank code entry is off,
                // matching this condition.
                if (!fBankCodeEntry)
                {
                    // Check Branch
                    RFields.AddRCReportTextField("CHECK_BRANCH", CF++, 9, 1244);

                    // Check City
                    RFields.AddRCReportTextField("CHECK_CITY", CF++, 1365);

                    // Check District
                    RFields.AddRCReportTextField("CHECK_DISTRICT", CF++, 1366);
                }

                // Account No
                RFields.AddRCReportTextField("ACCOUNT_NO", CF++, 10, 791);

                // Serial No
                RFields.AddRCReportTextField("SERIAL_NO", CF++, 10, 214);
            }

            // State
            RFields.AddRCReportTextField("STATEASNAME", CF++, 10, 691);

            // Pay Date
            RFields.AddRCReportDateField("PAY_DATE", CF++, 10, 541);

            // Amount
            this.fColIndexAmount = CF;
            RFields.AddRCReportFloatPointField("AMOUNT", CF++, NDSType.Amount, 10, 544);

            if (fOnlyTL)
            {
                // Cumul. Amount
                this.fColIndexCumulAmount = CF;
                RFields.AddRCReportFloatPointField("CUMUL_AMOUNT", CF++, NDSType.Amount, 10, 990);
            }

            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite)
            {
                if (!fOnlyTL)
                    if (fG_V.FXSystem)
                    {
                        // FX Type
                        RFields.AddRCReportIntegerField("FX_TYPE", CF++, 10, 560);

                        // FX Amount
                        this.fColIndexFXAmount = CF;
                        RFields.AddRCReportFloatPointField("FX_AMOUNT", CF++, NDSType.Amount, 10, 561);

                        // FX Diff
                        this.fColIndexFXDiff = CF;
                        RFields.AddRCReportFloatPointField("FX_DIFF", CF++, NDSType.Amount, 10, 562);
                    }
            }

            // Project columns need project support and the full package; the grouped variant
            // passes an extra true argument, as the average and month fields below do.
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && fG_V.ProjectSupport)
            {
                if (fId.GroupingOnProjectCode)
                {
                    RFields.AddRCReportTextField("PROJECT_CODE", CF++, true, 1851);
                    RFields.AddRCReportTextField("PROJECT_DESC", CF++, true, 1852);
                }
                else
                {
                    RFields.AddRCReportTextField("PROJECT_CODE", CF++, 1851);
                    RFields.AddRCReportTextField("PROJECT_DESC", CF++, 1852);
                }
            }

            // Avg. Due Day
            RFields.AddRCReportIntegerField("AVG_DUEDAY", CF++, true, 10, 692);

            // Avg. Due Date
            RFields.AddRCReportDateField("AVG_DUEDATE", CF++, true, 10, 693);

            // Month Code
            RFields.AddRCReportIntegerField("MONTH_CODE", CF++, true, "");
        }

        /// <summary>
        /// Data class for the report: reads the module parameters itself, runs one query over BCEK
        /// and returns a result table with one row per fetched check, in query order.
        /// </summary>
        private class DetailCheckListReportDM : CheckCommonDM
        {
            private RCFRBridge.IGV G_V;
            private RCBaseReport parentReport;


            /// <summary>
            /// Four localized state names loaded by beginSetColumnRTMExpression;
            /// setColumnRTMExpression indexes all four, so they must be loaded first.
            /// </summary>
            string[] fvalues;

            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> resourcesList = new List<LanguageResource>();
                resourcesList.Add(new LanguageResource(10, 576));
                resourcesList.Add(new LanguageResource(10, 578));
                resourcesList.Add(new LanguageResource(10, 580));
                resourcesList.Add(new LanguageResource(10, 556));
                fvalues = LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, resourcesList);               
            }

            /// <summary>
            /// Adds STATEASNAME as an expression column over STATE after the rows are filled, so
            /// each row's display name is computed from its STATE value rather than stored.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn expCol = new DataColumn("STATEASNAME", typeof(String));
                expCol.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(expCol);
                return dt;
            }

            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                }
                return String.Empty;
            }

            /// <summary>
            /// Defines every column the report can show, whatever the current options; the amount
            /// columns default to 0, so rows that never assign them, such as CUMUL_AMOUNT outside
            /// fOnlyTL, hold 0.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();

                dt.Columns.Add("CHECK_NO", typeof(String));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ISSUED_TO", typeof(String));
                dt.Columns.Add("BANK_CODE", typeof(String));
                dt.Columns.Add("ACCOUNT_NO", typeof(String));
                dt.Columns.Add("SERIAL_NO", typeof(String));
                dt.Columns.Add("CHECK_BRANCH", typeof(String));
                dt.Columns.Add("CHECK_CITY", typeof(String));
                dt.Columns.Add("CHECK_DISTRICT", typeof(String));
                dt.Columns.Add("STATE", typeof(Char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(Double)).DefaultValue = 0;
                dt.Columns.Add("CUMUL_AMOUNT", typeof(Double)).DefaultValue = 0;
                dt.Columns.Add("FX_TYPE", typeof(Byte));
                dt.Columns.Add("FX_AMOUNT", typeof(Double)).DefaultValue = 0;
                dt.Columns.Add("FX_DIFF", typeof(Double)).DefaultValue = 0;
                dt.Columns.Add("PROJECT_CODE", typeof(String));
                dt.Columns.Add("PROJECT_DESC", typeof(String));
                dt.Columns.Add("AVG_DUEDAY", typeof(Int32));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(Int32));
            }

            /// <summary>
            /// Loads the bridge global object for this instance; GetDataSet reads BankIntegrated,
            /// FXSystem and ProjectSupport from it.
            /// </summary>
            public DetailCheckListReportDM(RCBaseReport parentReport)
                : base()
            {
                this.parentReport = parentReport;

                // Forerunner'ı temsil eden Nesne oluşturuluyor.
                using (Dorlevel.Forerunner.FrBridgeGlobal FrBridgeGlobal = new Dorlevel.Forerunner.FrBridgeGlobal())
                {
                    // Arabirim nesnesine atamamız gerekiyor
                    G_V = FrBridgeGlobal.RCBasisClass as RCFRBridge.IGV;
                }
            }


            /// <summary>
            /// Reads the two module flags into locals with the same 'E' rule as
            /// DoBeforeReportSetup, builds and runs the query, then walks the rows once carrying
            /// running totals and finally adds the STATEASNAME column. These flags must agree with
            /// the report's own, because the field list decides which of the filled columns are
            /// shown.
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                global::Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList fIdTemp = (global::Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList)reportdata.InputData;
                DataTable dt = new DataTable();
                DataTable dtResult = new DataTable();
                bool fBankCodeEntry = false;
                bool fOnlyTL = false;
                beginSetColumnRTMExpression();

                using (var wPageBLLManager = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
                {
                    Dorlevel.DAL.Core.CheckPromissoryNotes.BCekParDAL cekPar = wPageBLLManager.Channel.GetModuleParameter(Dorlevel.Database.LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompCheckParDM) as Dorlevel.DAL.Core.CheckPromissoryNotes.BCekParDAL;

                    // A flag is set only when the parameter equals 'E'; any other value leaves it
                    // false.
                    if (Equals(cekPar.BankCodeEntry, 'E'))
                    {
                        fBankCodeEntry = true;
                    }
                    if (Equals(cekPar.Only_TL, 'E'))
                    {
                        fOnlyTL = true;
                    }
                }

                using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = DBConnection.CreateCommand() as Dorlevel.Database.RCCommand.IRCDBCommand)
                {
                    // Each extra name column is selected under the same BankIntegrated and
                    // fBankCodeEntry conditions as its join below and as its read in the row loop,
                    // so the alias exists whenever it is read.
                    cmd.CommandText += "SELECT BCEK.*, PROJE.PROJE_ACIKLAMA PROJE_ACIKLAMA";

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
                
                    cmd.CommandText += " FROM " + Dorlevel.Database.RCDBCoreLib.GetDBFromTable("BCEK");
                    
                    if (!G_V.BankIntegrated)
                    {
                        if (fBankCodeEntry)
                        {
                            cmd.CommandText += " LEFT OUTER JOIN " + Dorlevel.Database.RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = BCEK.SC_VERENK)";
                        }
                    }
                    
                    if (G_V.BankIntegrated)
                    {
                        if (fBankCodeEntry)
                        {
                            cmd.CommandText += " LEFT OUTER JOIN " + Dorlevel.Database.RCDBCoreLib.GetDBFromTable("BNKHESSABIT B1") + " ON (B1.NETHESKODU = BCEK.SC_VERENK)";
                        }
                    }
                    
                    cmd.CommandText += " LEFT OUTER JOIN " + Dorlevel.Database.RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = BCEK.SC_VERILENK)";
                    
                    if (G_V.BankIntegrated)
                    {
                        cmd.CommandText += " LEFT OUTER JOIN " + Dorlevel.Database.RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = BCEK.SC_VERILENK)";
                    }
                    
                    // M1 supplies the account plan name that ISSUED_TO uses when SC_YERI is T or E
                    // and SC_VERYCM is not E.
                    cmd.CommandText += " LEFT OUTER JOIN " + Dorlevel.Database.RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = BCEK.SC_VERILENK)";
                    //Proje iliskisi
                    cmd.CommandText += " LEFT OUTER JOIN " + Dorlevel.Database.RCDBCoreLib.GetDBFromTable("PROJE") + " ON (BCEK.PROJE_KODU = PROJE.PROJE_KODU)";

                    // Opens an always-true condition so the clause stays valid whether or not
                    // ApplyFilter appends anything; the closing parenthesis follows it.
                    cmd.CommandText += " WHERE ((1 = 1) ";
                    ApplyFilter(cmd, fIdTemp, Dorlevel.DAL.Core.CheckPromissoryNotes.CPNTypes.CompanyCheck);
                    cmd.CommandText += ")";

                    // Each ORDER BY part is prefixed with a comma, and the leading comma is
                    // trimmed once at the end. Project grouping under due-date order gives ',
                    // BCEK.PROJE_KODU, BCEK.VADETRH, BCEK.SC_NO', emitted after trimming as '
                    // BCEK.PROJE_KODU, BCEK.VADETRH, BCEK.SC_NO'. With no parts there is no ORDER
                    // BY.
                    string orderByStr = string.Empty;

                    // Sorting by project first keeps each project's rows together, which the
                    // per-project reset of running totals below relies on.
                    if (fIdTemp.GroupingOnProjectCode || Dorlevel.Core.RCCoreLib.Assigned(fIdTemp.ProjectCode))
                    {
                        orderByStr += ", " + "BCEK.PROJE_KODU";
                    }

                    // Due-date order also keeps each month's rows together for the month group.
                    if (fIdTemp.Order == Dorlevel.DAL.Core.CheckPromissoryNotes.OrderType.CPNNumber)
                    {
                        orderByStr += ", " + "BCEK.SC_NO, BCEK.VADETRH";
                    }
                    else if (fIdTemp.Order == Dorlevel.DAL.Core.CheckPromissoryNotes.OrderType.DueDate)
                    {
                        orderByStr += ", " + "BCEK.VADETRH, BCEK.SC_NO";
                    }
                                       
                    string sortOrderJoin2 = ApplySort(fIdTemp, Dorlevel.DAL.Core.CheckPromissoryNotes.CPNTypes.CompanyCheck);
                    if (Dorlevel.Core.RCCoreLib.Assigned(sortOrderJoin2))
                    {
                        orderByStr = orderByStr + ", " +  sortOrderJoin2;
                    }                  

                    if(Dorlevel.Core.RCCoreLib.Assigned(orderByStr))
                    {
                        cmd.CommandText += " ORDER BY " + orderByStr.TrimStart(',');
                    }
                    

                    dt = Fill(cmd);
                }

                PrepareResultDataTable(dtResult);

                DataRow dr_new;
                // DayTotal sums amount times days from today to the due date and FullCheck sums
                // amounts, so DayTotal / FullCheck is an amount-weighted average of days until
                // due.
                double DayTotal = 0;
                double FullCheck = 0;
                double FullDay = 0;
                string oldProjeKodu = string.Empty;

                // Seeded from the first row so the first project does not trigger a reset.
                if (fIdTemp.GroupingOnProjectCode)
                {
                    if (dt.Rows.Count > 0)
                        oldProjeKodu = dt.Rows[0]["PROJE_KODU"].ToString();
                }

                foreach (DataRow dr in dt.Rows)
                {

                    if (fIdTemp.GroupingOnProjectCode)
                    {
                        // Codes are compared case-insensitively; a change zeroes the running
                        // totals so each project averages only its own rows. Without project
                        // grouping the totals run over the whole result.
                        if (oldProjeKodu.ToUpper() != dr["PROJE_KODU"].ToString().ToUpper())
                        {
                            DayTotal = 0;
                            FullCheck = 0;
                            FullDay = 0;
                            oldProjeKodu = dr["PROJE_KODU"].ToString();
                        }
                    }

                    dr_new = dtResult.NewRow();

                    dr_new["CHECK_NO"] = dr["SC_NO"];
                    dr_new["DUE_DATE"] = dr["VADETRH"];
                    // The year and month are kept together as year * 100 + month. The month group
                    // in DoFillGroupingInformation groups on this value.
                    dr_new["MONTH_CODE"] = Convert.ToDateTime(dr["VADETRH"]).Year * 100 + Convert.ToDateTime(dr["VADETRH"]).Month;

                    // ISSUED_TO prefers a name and falls back to the raw SC_VERILENK code when
                    // that name is empty. It takes the account plan name when SC_YERI is T or E
                    // and SC_VERYCM is not E, otherwise the current account name.
                    if (dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E")
                    {
                        if (dr["SC_VERYCM"].ToString() != "E")
                        {
                            dr_new["ISSUED_TO"] = Dorlevel.Core.RCCoreLib.Assigned(dr["MVERILENISIM"].ToString()) ? dr["MVERILENISIM"] : dr["SC_VERILENK"];
                        }
                        else
                        {
                            dr_new["ISSUED_TO"] = Dorlevel.Core.RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
                        }
                    }
                    else
                    {
                        dr_new["ISSUED_TO"] = Dorlevel.Core.RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
                    }

                    // With bank code entry the bank column shows 'code/name' from the bank account
                    // (integrated) or current account, or just the code when no name is found;
                    // otherwise it shows YERI with branch, city and district.
                    if (fIdTemp.PrintBankInfo)
                    {
                        if (fBankCodeEntry)
                        {
                            if (G_V.BankIntegrated)
                            {
                                dr_new["BANK_CODE"] = Dorlevel.Core.RCCoreLib.Assigned(dr["BVERENISIM"].ToString()) ? dr["SC_VERENK"].ToString() + "/" + dr["BVERENISIM"].ToString() : dr["SC_VERENK"];
                            }
                            else
                            {
                                dr_new["BANK_CODE"] = Dorlevel.Core.RCCoreLib.Assigned(dr["CVERENISIM"].ToString()) ? dr["SC_VERENK"].ToString() + "/" + dr["CVERENISIM"].ToString() : dr["SC_VERENK"];
                            }
                        }
                        else
                        {
                            dr_new["BANK_CODE"] = dr["YERI"];
                            dr_new["CHECK_BRANCH"] = dr["CEK_SUBE"];
                            dr_new["CHECK_CITY"] = dr["CEK_IL"];
                            dr_new["CHECK_DISTRICT"] = dr["CEK_ILCE"];
                        }

                        dr_new["ACCOUNT_NO"] = dr["C_NUMARA"];
                        dr_new["SERIAL_NO"] = dr["CEKSERI"];
                    }

                    // STATE keeps the raw status character; STATEASNAME turns it into a name once
                    // all rows are in.
                    dr_new["STATE"] = dr["SC_SONDUR"];
                    dr_new["PAY_DATE"] = dr["SC_ODETRH"];

                    double day = 0;
                    if (Dorlevel.Core.RCCoreLib.Assigned(dr["SC_ODETRH"]) && Dorlevel.Core.RCCoreLib.Assigned(dr["VADETRH"]))
                    {
                        DateTime Cdt_1 = Convert.ToDateTime(dr["SC_ODETRH"]);
                        TimeSpan Cdt_2 = Cdt_1.Subtract(Convert.ToDateTime(dr["VADETRH"]));
                        day = Cdt_2.Days;
                    }

                    if (Dorlevel.Core.RCCoreLib.Assigned(dr["TUTAR"]))
                    {
                        Convert.ToDouble(dr["TUTAR"]);
                    }
                    dr_new["AMOUNT"] = Dorlevel.Core.RCCoreLib.Assigned(dr["TUTAR"]) ? Convert.ToDouble(dr["TUTAR"]) : 0;
                    FullCheck += Convert.ToDouble(dr_new["AMOUNT"]);
                    // Example: 100 due in 10 days gives DayTotal 1000 and FullCheck 100, so
                    // AVG_DUEDAY is 10. A next row of 300 due in 30 days gives 10000 / 400 = 25.
                    // Overdue checks contribute negative days.
                    DayTotal += (Convert.ToDouble(dr_new["AMOUNT"]) * (Convert.ToDateTime(dr["VADETRH"]).Subtract(DateTime.Today).Days));                    

                    // Divides only when the accumulated amount is positive; otherwise the average
                    // is 0.
                    dr_new["AVG_DUEDAY"] = FullCheck > 0 ? DayTotal / FullCheck : 0;                    
                    // Reads back the stored integer average, so the date is today plus that whole
                    // number of days.
                    dr_new["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(dr_new["AVG_DUEDAY"]));
                    
                    // CUMUL_AMOUNT carries the running sum, which restarts per project under
                    // project grouping; FX values are copied only when the cumulative column is
                    // not used.
                    if (fOnlyTL)
                    {
                        dr_new["CUMUL_AMOUNT"] = FullCheck;
                    }
                    else if (G_V.FXSystem)
                    {
                        dr_new["FX_TYPE"] = dr["DOVTIP"];
                        dr_new["FX_AMOUNT"] = dr["DOVTUT"];
                        dr_new["FX_DIFF"] = dr["KURFARKI"];
                    }

                    if (G_V.ProjectSupport)
                    {
                        dr_new["PROJECT_CODE"] = dr["PROJE_KODU"];
                        dr_new["PROJECT_DESC"] = dr["PROJE_ACIKLAMA"];
                    }

                    dtResult.Rows.Add(dr_new);
                }

                // arrange Datatable column according to filterin             

                arrangeDataTableRTMColumns(dtResult);

                return dtResult;
            }          
        }


        /// <summary>
        /// Holds a client database session for the report's logon while the data class runs, and
        /// disposes the data class once GetDataSet returns.
        /// </summary>
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (DetailCheckListReportDM detailCheckListDataTable = new DetailCheckListReportDM(this))
                {
                    return detailCheckListDataTable.GetDataSet(this.GetReportData);
                }
            }
        }

        /// <summary>
        /// Totals go to the page footer only without project grouping, since the project footers
        /// carry them otherwise; rows 0 to 2 follow the same layout as CreateProjectFooterDataList.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);
            if (!fId.GroupingOnProjectCode)
            {
                footerFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
                footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

                if (fOnlyTL)
                {
                    footerFields.AddFooterField(0, fColIndexCumulAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUMUL_AMOUNT"], RCRDLFunctions.First));
                }

                if (!Dorlevel.Packages.PackageLib.IsPrgNetLite)
                {
                    if (!fOnlyTL)
                        if (fG_V.FXSystem)
                        {
                            footerFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                            footerFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                        }
                }

                footerFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
                footerFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
                footerFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
                footerFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            }
            
        }

        /// <summary>
        /// The project group takes index 0 when enabled, so the month group gets index 1 when both
        /// groups are used and 0 otherwise.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int groupIndex = 0;
            if (fId.GroupingOnProjectCode)
            {
                RCTableGroup projectGroup = GInfo.AddNewTableGroup(groupIndex, 1, 3);
                projectGroup.EnableToggling = true;
                projectGroup.GroupHeaderDataList = CreateProjectHeaderDataList();
                projectGroup.GroupFooterDataList = CreateProjectFooterDataList();
                projectGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["PROJECT_CODE"]);

                groupIndex++;

            }

            // Months are grouped only under due-date order, which sorts rows by due date (within
            // project when grouped) and so keeps each month's rows together.
            if (fId.Order == Dorlevel.DAL.Core.CheckPromissoryNotes.OrderType.DueDate)
            {
                RCTableGroup monthGroup = GInfo.AddNewTableGroup(groupIndex, 0, 1);
                monthGroup.EnableToggling = true;
                monthGroup.GroupFooterDataList = CreateMonthFooterDataList();
                monthGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        /// <summary>
        /// The table footer count is -1 under project grouping and 3 otherwise, matching the rows 0
        /// to 2 the footer layouts use.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            if (fId.GroupingOnProjectCode)
            {
                footerRowDim.TableFooterRowCount = -1;
            }
            else
            {
                footerRowDim.TableFooterRowCount = 3;
            }


        }

        /// <summary>
        /// Sets the input filter, bridge global and the two module flags that the field list,
        /// footer and grouping overrides read, so it has to run before them.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            fId = this.GetReportData.InputData as Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList;

            using (Dorlevel.Forerunner.FrBridgeGlobal FrBridgeGlobal = new Dorlevel.Forerunner.FrBridgeGlobal())
            {
                // Arabirim nesnesine attýk
                fG_V = FrBridgeGlobal.RCBasisClass as RCFRBridge.IGV;
            }

            using (var wPageBLLManager = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
            {
                Dorlevel.DAL.Core.CheckPromissoryNotes.BCekParDAL CekPar = wPageBLLManager.Channel.GetModuleParameter(Dorlevel.Database.LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompCheckParDM) as Dorlevel.DAL.Core.CheckPromissoryNotes.BCekParDAL;

                if (Equals(CekPar.BankCodeEntry, 'E'))
                {
                    fBankCodeEntry = true;
                }
                if (Equals(CekPar.Only_TL, 'E'))
                {
                    fOnlyTL = true;
                }
            }
        }

        /// <summary>
        /// The constructor only forwards to the base report; all layout setup happens in the
        /// overrides.
        /// </summary>
        public DetailCheckListReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
    }
}
