/*
 * Builds a company promissory-note listing, grouped by issued slip, that has an optional month
 * subgroup and optional foreign-currency columns. DoBeforeReportSetup loads the input filter, the
 * IGV settings and the module's Only_TL flag. DoFillRCFieldsList lays out the columns and records
 * the indexes that the footer builders later use to place totals, so the footer builders depend on
 * both of these having run. DoGetDataTable hands the work to a nested data-manager class. That
 * class queries BSEN, turns each row into a result row and tracks an amount-weighted average due
 * day per slip. It then adds a computed column that turns the state code into text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM;
using static Dorlevel.Catalog.Catalogs.Code;
using Dorlevel.Data;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Style;
using Dorlevel.Reporting.Grouping;
using Dorlevel.ReportingService;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WCF;
using Dorlevel.Packages;
using Dorlevel.Forerunner;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

using RCFRBridge;

using NECOCatalogs = Dorlevel.Catalog.Catalogs.Code.Core;
using RCReporting.Common.CheckPromissoryNotes.PromissoryNotes;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CompanyPNotes
{
    /// <summary>
    /// The foreign-currency columns (FX_TYPE, FX_AMOUNT, FX_DIFF) appear only when the package is
    /// not NetLite, Only_TL is off and IGV.FXSystem is set. The same three-part test is repeated in
    /// every method that lays out columns, so they stay consistent.
    /// </summary>
    public class PNotesListIssuedSlipReport : RCStandardReport
    {
        /// <summary>
        /// Filter and sort input for the report, taken from GetReportData.InputData in
        /// DoBeforeReportSetup. DoFillGroupingInformation reads it to decide whether a month group
        /// is added.
        /// </summary>
        private IFDOfPNotesListGeneral fId;
        private IGV fG_V;
        /// <summary>
        /// True when the module parameter Only_TL equals 'E'. When true, the foreign-currency
        /// columns and their totals are suppressed.
        /// </summary>
        private bool fOnlyTL;

        /// <summary>
        /// These column indexes are set while DoFillRCFieldsList adds fields. The footer builders
        /// use them to put sums under the right columns. The FX indexes stay 0 unless the
        /// foreign-currency columns exist, but they are only read under that same condition.
        /// </summary>
        private int fColIndexAmount;
        private int fColIndexCumulAmount;
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;

        /// <summary>
        /// Builds the single footer row of the month subgroup. It holds a caption and the AMOUNT
        /// sum, plus the FX sums when those columns exist.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas dataList = new FooterFieldDatas();

            // The caption goes one column left of AMOUNT. For example, fColIndexAmount = 5 puts it
            // at 4, under PAY_DATE, so it reads as a label beside the total.
            dataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(8, 734));
            dataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                dataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                dataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            return dataList;
        }

        /// <summary>
        /// Builds the two header rows of each issued-slip group. Row 0 shows the slip caption and
        /// value. Row 1 repeats the column captions, in the same order in which DoFillRCFieldsList
        /// assigns column indexes.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            FooterFieldDatas dataList = new FooterFieldDatas();

            dataList.AddFooterField(0, 0,
               RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_SLIP"]),
               new RCReportCellStyle().GetGroupHeaderCellStyle());

            dataList.AddFooterField(0, 1,
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ISSUED_SLIP"]));

            // c follows the same sequence as the column indexes in DoFillRCFieldsList: PNOTES_NO 0
            // through AMOUNT 5, then FX_TYPE 6, FX_AMOUNT 7 and FX_DIFF 8 when present. Adding or
            // reordering a field means changing both lists.
            int c = 0;
            dataList.AddFooterField(1, c++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PNOTES_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            dataList.AddFooterField(1, c++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DUE_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            dataList.AddFooterField(1, c++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_TO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            dataList.AddFooterField(1, c++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["STATEASNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            dataList.AddFooterField(1, c++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PAY_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            dataList.AddFooterField(1, c++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                dataList.AddFooterField(1, c++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_TYPE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                dataList.AddFooterField(1, c++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                dataList.AddFooterField(1, c++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_DIFF"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            return dataList;
        }

        /// <summary>
        /// Builds the three footer rows of each issued-slip group, which matches
        /// groupFooterRowCount 3 in DoFillGroupingInformation. Row 0 holds the totals, row 1 the
        /// average due day and row 2 the average due date.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            FooterFieldDatas dataList = new FooterFieldDatas();

            dataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(8, 738));
            dataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                dataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                dataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            dataList.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // AVG_DUEDAY and AVG_DUEDATE are running values per slip, computed in GetDataSet. Last
            // therefore takes the value from the group's final row, which already covers every
            // note in that slip.
            dataList.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
            dataList.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            dataList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            return dataList;
        }

        #region RCBaseReport Members

        /// <summary>
        /// Adds the assembly of the catalog CheckPromissoryNotes type, because the custom VB code
        /// below refers to COMPPNOTE_ISSUEDSLIP_CODE on that type.
        /// </summary>
        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);
            assemblyName.Add(typeof(Catalog.Catalogs.Code.Core.CheckPromissoryNotes).Assembly.FullName);
        }

        /// <summary>
        /// Defines the report-side GetSlipUrl function. The ISSUED_SLIP field's Url expression
        /// calls it to link each slip value through GetUrl with the issued-slip code.
        /// </summary>
        protected override string DoGetCustomVBCode()
        {
            StringBuilder functions = new StringBuilder();
            functions.AppendLine("Public Function GetSlipUrl(slipNo As Object) As String");
            functions.AppendLine("  Dim result As String = \"\"");
            functions.AppendLine("  result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPPNOTE_ISSUEDSLIP_CODE, slipNo)");
            functions.AppendLine("  Return result");
            functions.AppendLine("End Function");
            return functions.ToString();
        }
        /// <summary>
        /// Column indexes come from the running counter c. This means the FX block shifts the
        /// indexes of every column after it. Without FX, ISSUED_SLIP is 6; with FX, it is 9.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int c = 0;
            CompanyPNotePOPS companyPNotePOPS = new CompanyPNotePOPS();
            companyPNotePOPS["CheckPromissoryNoteNumber"].CodeID = NECOCatalogs.CheckPromissoryNotes.COMPANY_PNOTE_NO;
            RFields.AddRCReportFieldWithPop("PNOTES_NO", c++, companyPNotePOPS["CheckPromissoryNoteNumber"]).ColumnWidth = 70d;
            RFields.AddRCReportDateField("DUE_DATE", c++, 8, 538);
            RFields.AddRCReportTextField("ISSUED_TO", c++, 8, 773);
            RFields.AddRCReportTextField("STATEASNAME", c++, 8, 691);
            RFields.AddRCReportDateField("PAY_DATE", c++, 8, 541);
            // Record the AMOUNT index before c++ advances it. The month and slip footers place
            // their sums and captions relative to this value.
            fColIndexAmount = c;
            RFields.AddRCReportFloatPointField("AMOUNT", c++, NDSType.Amount, 8, 544);
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", c++, 8, 560);
                fColIndexFXAmount = c;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", c++, NDSType.CurAmount, 8, 561);
                fColIndexFXDiff = c;
                RFields.AddRCReportFloatPointField("FX_DIFF", c++, NDSType.CurAmount, 8, 562);
            }
            // ISSUED_SLIP, AVG_DUEDAY, AVG_DUEDATE and MONTH_CODE take the extra true argument.
            // ISSUED_SLIP and MONTH_CODE serve as grouping fields, and the two averages feed the
            // group footer.
            RFields.AddRCReportTextField("ISSUED_SLIP", c++, true, 8, 928).Url = "Code.GetSlipUrl(Fields!ISSUED_SLIP.Value)";
            RFields.AddRCReportIntegerField("AVG_DUEDAY", c++, true, 8, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", c++, true, 8, 693);
            RFields.AddRCReportIntegerField("MONTH_CODE", c++, true, "");
        }

        /// <summary>
        /// The session and the data manager are both disposed once the table has been returned.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession session = new Dorlevel.Database.ClientDBSession(GetReportData.LogonDetail, true))
            using (PNotesListIssuedSlipReportDM dm = new PNotesListIssuedSlipReportDM(this))
            {
                return dm.GetDataSet(GetReportData);
            }
        }

        /// <summary>
        /// Loads and reshapes the rows for this report. It reuses ApplyFilter and ApplySort from
        /// PNotesCommonDM so that the WHERE and ORDER BY parts match the other note reports.
        /// </summary>
        private class PNotesListIssuedSlipReportDM : PNotesCommonDM
        {
            private IGV G_V;
            private RCBaseReport parentReport;
            string[] fvalues;

            /// <summary>
            /// Loads the four localized state labels into fvalues. It must run before
            /// arrangeDataTableRTMColumns, because setColumnRTMExpression indexes fvalues[0] to
            /// fvalues[3].
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> rTMExpressionValues = new List<LanguageResource>();
                rTMExpressionValues.Add(new LanguageResource(8, 576));
                rTMExpressionValues.Add(new LanguageResource(8, 578));
                rTMExpressionValues.Add(new LanguageResource(8, 580));
                rTMExpressionValues.Add(new LanguageResource(8, 556));
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, rTMExpressionValues);
            }

            /// <summary>
            /// Adds STATEASNAME as an expression column over STATE. The text is therefore computed
            /// from each row's STATE value rather than stored.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn stateAsName = new DataColumn("STATEASNAME", typeof(string));
                stateAsName.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(stateAsName);
                return dt;
            }

            /// <summary>
            /// Only a column named STATE (any case) gets a mapping. Any other column gets an empty
            /// expression.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("STATE",
                        new char[] { 'B', 'O', 'P', 'I' },
                        new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                }
                return String.Empty;
            }

            /// <summary>
            /// Defines the result schema. STATE is typed Char so that the key-value expression can
            /// compare it with the single-character codes. Amount columns default to 0 so that rows
            /// without FX data still hold numbers.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("PNOTES_NO", typeof(String));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ISSUED_TO", typeof(String));
                dt.Columns.Add("ISSUED_SLIP", typeof(String));
                dt.Columns.Add("STATE", typeof(Char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("CUMUL_AMOUNT", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("FX_TYPE", typeof(Byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }

            /// <summary>
            /// Fetches IGV in the same way as DoBeforeReportSetup. GetDataSet uses it to decide
            /// whether to fill the FX columns.
            /// </summary>
            public PNotesListIssuedSlipReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;

                using (FrBridgeGlobal fr = new FrBridgeGlobal())
                {
                    G_V = fr.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// The rows come back sorted by slip first, and the loop depends on this. Its running
            /// totals reset whenever SC_VERB_NO changes, so a slip's rows must be contiguous.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                IFDOfPNotesListGeneral fId = (IFDOfPNotesListGeneral)reportdata.InputData;

                DataTable dtSource = new DataTable();
                DataTable dtResult = new DataTable();

                beginSetColumnRTMExpression();

                // Only_TL is read again here rather than taken from the report's fOnlyTL. The data
                // manager receives only the report reference and the ReportData.
                bool onlyTL = false;
                using (RCServiceFactory<IPageBLLManager> proxy = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    BSenParDAL parameters = proxy.Channel.GetModuleParameter(LogonDetail.currentLogonDetail,
                        Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompPNotesParDM) as BSenParDAL;
                    if (object.Equals(parameters.Only_TL, 'E'))
                    {
                        onlyTL = true;
                    }
                }

                using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    cmd.CommandText += "SELECT BSEN.*";
                    cmd.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    cmd.CommandText += ", M1.HS_ADI MVERILENISIM";
                    cmd.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("BSEN");
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = BSEN.SC_VERILENK)";
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = BSEN.SC_VERILENK)";

                    // (1 = 1) lets each later condition, including those added by ApplyFilter,
                    // begin with AND. The closing parenthesis is added after ApplyFilter.
                    cmd.CommandText += " WHERE ((1 = 1) ";

                    // When a slip code is given, the report is limited to that one issued slip.
                    if (fId.CPNGeneralCode.Assigned())
                    {
                        cmd.CommandText += " AND (BSEN.SC_VERB_NO = " + RCDBCoreLib.GetParam("ISSUEDSLIP") + ") ";

                        // The parameter is added only once, even if the name is already in the
                        // collection.
                        if (!cmd.Parameters.Contains(RCDBCoreLib.GetParam("ISSUEDSLIP")))
                        {
                            cmd.AddParameter("ISSUEDSLIP", DBTypeConvert.FromType(typeof(string)), fId.CPNGeneralCode);
                        }
                    }

                    ApplyFilter(cmd, fId, CPNTypes.CompanyPromisoryNotes);

                    cmd.CommandText += ")";

                    String s = String.Empty;

                    // SC_VERB_NO always leads the sort, so ORDER BY is always appended. TrimStart
                    // removes the leading comma, for example ", BSEN.SC_VERB_NO, BSEN.SC_NO"
                    // becomes " BSEN.SC_VERB_NO, BSEN.SC_NO".
                    s += ", BSEN.SC_VERB_NO";
                    // Ordering by due date keeps each month's notes contiguous within a slip. The
                    // MONTH_CODE subgroup in DoFillGroupingInformation relies on this and is only
                    // added for that order.
                    if (fId.Order == OrderType.CPNNumber)
                    {
                        s += ", BSEN.SC_NO, BSEN.VADETRH";
                    }
                    else if (fId.Order == OrderType.DueDate)
                    {
                        s += ", BSEN.VADETRH, BSEN.SC_NO";
                    }
                    String arrangedS = ApplySort(fId, CPNTypes.CompanyPromisoryNotes);
                    if (arrangedS.Assigned())
                    {
                        s += ", " + arrangedS;
                    }

                    if (s.Assigned())
                    {
                        cmd.CommandText += " ORDER BY " + s.TrimStart(",".ToCharArray());
                    }

                    dtSource = Fill(cmd);
                }
                PrepareResultDataTable(dtResult);

                DataRow dr;
                double toplam = 0;
                double _toplam = 0;

                // Starting from the first row's slip means the first row does not trigger a reset.
                // With no source rows, the loop is skipped and the result holds only the schema
                // and STATEASNAME.
                string ISG_KODU = string.Empty;
                if (dtSource.Rows.Count > 0)
                {
                    ISG_KODU = dtSource.Rows[0]["SC_VERB_NO"].ToString();

                }
                foreach (DataRow item in dtSource.Rows)
                {
                    // Slip codes are compared case-insensitively here. Values differing only in
                    // case therefore share one running total.
                    if (ISG_KODU.ToUpper() != item["SC_VERB_NO"].ToString().ToUpper())
                    {
                        toplam = 0;
                        _toplam = 0;
                        ISG_KODU = item["SC_VERB_NO"].ToString();
                    }

                    dr = dtResult.NewRow();
                    dr["PNOTES_NO"] = item["SC_NO"];
                    dr["DUE_DATE"] = item["VADETRH"];
                    // Year and month (yyyymm), so notes due in the same month of different years
                    // get different MONTH_CODEs. VADETRH must hold a date, since Convert.ToDateTime
                    // throws on DBNull.
                    dr["MONTH_CODE"] = Convert.ToDateTime(item["VADETRH"]).Year * 100 + Convert.ToDateTime(item["VADETRH"]).Month;
                    dr["ISSUED_SLIP"] = item["SC_VERB_NO"];

                    // For SC_YERI T or E with SC_VERYCM not E, the name comes from the MUPLAN
                    // account (HS_ADI). Otherwise it comes from CASABIT (CARI_ISIM). Both joins
                    // match on SC_VERILENK, and the raw code is shown when the looked-up name is
                    // not Assigned.
                    if (item["SC_YERI"].ToString() == "T" || item["SC_YERI"].ToString() == "E")
                    {
                        if (item["SC_VERYCM"].ToString() != "E")
                        {
                            dr["ISSUED_TO"] = (item["MVERILENISIM"].ToString()).Assigned() ? item["MVERILENISIM"] : item["SC_VERILENK"];
                        }
                        else
                        {
                            dr["ISSUED_TO"] = (item["CVERILENISIM"].ToString()).Assigned() ? item["CVERILENISIM"] : item["SC_VERILENK"];
                        }
                    }
                    else
                    {
                        dr["ISSUED_TO"] = (item["CVERILENISIM"].ToString()).Assigned() ? item["CVERILENISIM"] : item["SC_VERILENK"];
                    }
                    dr["STATE"] = item["SC_SONDUR"];
                    dr["PAY_DATE"] = item["SC_ODETRH"];

                    // A missing TUTAR counts as 0, so the note adds nothing to the running total.
                    dr["AMOUNT"] = item["TUTAR"].Assigned() ? Convert.ToDouble(item["TUTAR"]) : 0;
                    toplam += Convert.ToDouble(dr["AMOUNT"]);
                    // Weights each note's days until due (negative when overdue) by its amount.
                    // For example, 100 due in 10 days and 300 due in 30 days give _toplam = 1000 +
                    // 9000 = 10000 and toplam = 400.
                    _toplam += Convert.ToDouble(dr["AMOUNT"]) * (Convert.ToDateTime(item["VADETRH"]).Subtract(System.DateTime.Today).Days);
                    // Running weighted average for the slip so far. In the example above, the
                    // second row gets 10000 / 400 = 25. The toplam > 0 test avoids dividing by
                    // zero when the amounts sum to 0 or less.
                    dr["AVG_DUEDAY"] = toplam > 0 ? _toplam / toplam : 0;
                    // Converts the stored integer day count back to a date counted from today.
                    // With 25 days, that is today plus 25 days.
                    dr["AVG_DUEDATE"] = System.DateTime.Today.AddDays(Convert.ToInt32(dr["AVG_DUEDAY"]));

                    // This test has no NetLite check, unlike the report's column layout. The FX
                    // values are stored whenever Only_TL is off and FXSystem is set.
                    if (!onlyTL && G_V.FXSystem)
                    {
                        dr["FX_TYPE"] = item["DOVTIP"];
                        dr["FX_AMOUNT"] = item["DOVTUT"];
                        // KURFARKI is read only if the query returned such a column. Otherwise
                        // FX_DIFF is null instead of the default 0.
                        dr["FX_DIFF"] = dtSource.Columns.Contains("KURFARKI") ? item["KURFARKI"] : DBNull.Value;
                    }

                    dtResult.Rows.Add(dr);
                }

                // Must run after fvalues is loaded (done at the start of GetDataSet), because the
                // expression embeds those labels.
                arrangeDataTableRTMColumns(dtResult);
                return dtResult;
            }
        }

        /// <summary>
        /// Group 0 splits the table by issued slip. Its 2 header rows and 3 footer rows match the
        /// row indexes used in the two builders.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            Int32 GI = 0;

            RCTableGroup TGIssuedSlip = GInfo.AddNewTableGroup(GI, groupHeaderRowCount: 2, groupFooterRowCount: 3);
            TGIssuedSlip.EnableToggling = true;
            TGIssuedSlip.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            TGIssuedSlip.GroupFooterDataList = CreateGeneralCodeFooterDataList();

            TGIssuedSlip.Grouping.GroupingFieldsList.Add(RCReportFieldList["ISSUED_SLIP"]);

            GI++;


            // The month subgroup nests inside each slip and has a single totals footer. It is
            // added only for due-date ordering, because with note-number ordering the same month
            // would break into several groups.
            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup TGMonth = GInfo.AddNewTableGroup(GI, groupHeaderRowCount: 0, groupFooterRowCount: 1);
                TGMonth.EnableToggling = true;
                TGMonth.GroupFooterDataList = CreateMonthFooterDataList();

                TGMonth.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        /// <summary>
        /// Both table-level row counts are set to -1. The column captions come from row 1 of each
        /// slip group header instead.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }

        /// <summary>
        /// Sets the state that the column and footer builders read: fId, fG_V and fOnlyTL. These
        /// must be set before DoFillRCFieldsList and the grouping setup use them.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            fId = GetReportData.InputData as IFDOfPNotesListGeneral;


            using (FrBridgeGlobal fr = new FrBridgeGlobal())
            {
                fG_V = fr.RCBasisClass as IGV;
            }


            #region OnlyTLCheck
            // Only_TL is compared with the character 'E'. Any other value leaves fOnlyTL false,
            // which keeps the FX columns when FXSystem is set.
            using (RCServiceFactory<WCF.WFDMService.IPageBLLManager> bllService = WCF.WFDMService.BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
            {
                Dorlevel.DAL.Core.CheckPromissoryNotes.BSenParDAL parameters = bllService.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompPNotesParDM) as Dorlevel.DAL.Core.CheckPromissoryNotes.BSenParDAL;
                if (object.Equals(parameters.Only_TL, 'E'))
                {
                    fOnlyTL = true;
                }
            }
            #endregion
        }


        public PNotesListIssuedSlipReport(ReportData reportData, Int32 reportId)
            : base(reportData, reportId)
        {

        }
        #endregion
    }
}
