/*
 * Builds a report of company promissory notes grouped by the party each note was issued to.
 * DoBeforeReportSetup reads the input filter, the IGV object from FrBridgeGlobal and the module's
 * Only_TL parameter. DoFillRCFieldsList lays out the columns and records where the amount and FX
 * columns land, and the header and footer builders used by DoFillGroupingInformation place
 * captions and totals at those recorded indexes. DoGetDataTable opens a client database session
 * and hands off to the nested PNotesListIssuedToReportDM. That class queries BSEN with name joins,
 * sorts by recipient, and copies each row into a fixed-shape table while keeping a running,
 * amount-weighted average due day per recipient.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.WCF.WFDMService;
using RCFRBridge;
using RCReporting.Common.CheckPromissoryNotes.PromissoryNotes;
using System;
using System.Data;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CompanyPNotes
{
    // Rapor Sýnýfý
    public class PNotesListIssuedToReport : RCStandardReport
    {
        /// <summary>
        /// Rapor Sýnýfý Parametreleri
        /// </summary>
        private IFDOfPNotesListGeneral fId;
        /// <summary>
        /// Read for its FXSystem flag, which together with fOnlyTL and PackageLib.IsPrgNetLite
        /// decides whether the three FX columns, captions and sums exist.
        /// </summary>
        private IGV fG_V;
        /// <summary>
        /// True only when the module parameter Only_TL matches 'E' in DoBeforeReportSetup; nothing
        /// else sets or resets it.
        /// </summary>
        private bool fOnlyTL;
        /// <summary>
        /// Column positions are captured in DoFillRCFieldsList and read by the footer builders, so
        /// that method must run before the grouping is filled. fColIndexFXAmount and
        /// fColIndexFXDiff are assigned only when the FX columns are added.
        /// </summary>
        private int fColIndexAmount;
        private int fColIndexCumulAmount;
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;

        /// <summary>
        /// Footer for the per-month group. A caption goes in the column just left of AMOUNT (index
        /// 3 in this layout, where AMOUNT is 4), followed by the month's sums under AMOUNT and,
        /// when FX columns exist, under FX_AMOUNT and FX_DIFF.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas M_FooterDataList = new FooterFieldDatas();
            M_FooterDataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(8, 734));
            M_FooterDataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            // This condition must match the one in DoFillRCFieldsList. Otherwise fColIndexFXAmount
            // and fColIndexFXDiff keep their default 0, and these sums would land in the first
            // column.
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                M_FooterDataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                M_FooterDataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            return M_FooterDataList;
        }

        /// <summary>
        /// Header for the recipient group. Row 0 shows the ISSUED_TO caption in group style,
        /// followed by the recipient's code and name. Row 1 repeats the detail column captions in
        /// the same order DoFillRCFieldsList adds them, so each caption sits above its values.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            FooterFieldDatas M_FooterDataList = new FooterFieldDatas();
            M_FooterDataList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_TO"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            M_FooterDataList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ISSUED_TOCODE"]));
            M_FooterDataList.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ISSUED_TO"]));

            int M_ColIndex = 0;
            M_FooterDataList.AddFooterField(1, M_ColIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PNOTES_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            M_FooterDataList.AddFooterField(1, M_ColIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DUE_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            M_FooterDataList.AddFooterField(1, M_ColIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["STATEASNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            M_FooterDataList.AddFooterField(1, M_ColIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PAY_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            M_FooterDataList.AddFooterField(1, M_ColIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            // FX captions are added under the same condition as the FX fields, which keeps row 1
            // aligned with columns 5 to 7.
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                M_FooterDataList.AddFooterField(1, M_ColIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_TYPE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                M_FooterDataList.AddFooterField(1, M_ColIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                M_FooterDataList.AddFooterField(1, M_ColIndex++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_DIFF"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            return M_FooterDataList;
        }

        /// <summary>
        /// Footer for the recipient group. Row 0 has the same caption-and-sums layout as the month
        /// footer but with its own caption text; two more rows show the average due day and date.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            FooterFieldDatas M_FooterDataList = new FooterFieldDatas();
            M_FooterDataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(8, 738));
            M_FooterDataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                M_FooterDataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                M_FooterDataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            // Footer rows 1 and 2 show the group's average due day and date from the last running
            // per-recipient values in the data.
            M_FooterDataList.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // The final row's value equals the whole group's average, because GetDataSet
            // accumulates across all rows of a recipient and resets only when SC_VERILENK changes.
            M_FooterDataList.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
            M_FooterDataList.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            M_FooterDataList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            return M_FooterDataList;
        }

        /// <summary>
        /// Column order here sets the indexes the header and footer builders use. They are
        /// PNOTES_NO 0, DUE_DATE 1, STATEASNAME 2, PAY_DATE 3 and AMOUNT 4, then FX_TYPE 5,
        /// FX_AMOUNT 6 and FX_DIFF 7 when FX is on. The grouping and average fields after them take
        /// the next indexes.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int M_ColIndex = 0;

            CompanyPNotePOPS M_Pop = new CompanyPNotePOPS();
            // The note-number field is built from a POPS entry, whose CodeID is set to the company
            // note number code before the field is created from it.
            M_Pop["CheckPromissoryNoteNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_PNOTE_NO;
            RFields.AddRCReportFieldWithPop("PNOTES_NO", M_ColIndex++, M_Pop["CheckPromissoryNoteNumber"])
                    .ColumnWidth = 70;
            RFields.AddRCReportDateField("DUE_DATE", M_ColIndex++, 8, 538);
            RFields.AddRCReportTextField("STATEASNAME", M_ColIndex++, 8, 691);
            RFields.AddRCReportDateField("PAY_DATE", M_ColIndex++, 8, 541);

            // Captured before the increment, so it holds AMOUNT's own index, 4.
            fColIndexAmount = M_ColIndex;
            RFields.AddRCReportFloatPointField("AMOUNT", M_ColIndex++, NDSType.CurAmount, 8, 544);

            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", M_ColIndex++, 8, 560);
                fColIndexFXAmount = M_ColIndex;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", M_ColIndex++, NDSType.Amount, 8, 561);
                fColIndexFXDiff = M_ColIndex;
                RFields.AddRCReportFloatPointField("FX_DIFF", M_ColIndex++, NDSType.Amount, 8, 562);
            }

            RFields.AddRCReportTextField("ISSUED_TO", M_ColIndex++, true, 8, 773);
            RFields.AddRCReportTextField("ISSUED_TOCODE", M_ColIndex++, true, 8, 773);
            RFields.AddRCReportIntegerField("AVG_DUEDAY", M_ColIndex++, true, 8, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", M_ColIndex++, true, 8, 693);
            // MONTH_CODE is registered as a field so the month group in DoFillGroupingInformation
            // can group on it.
            RFields.AddRCReportIntegerField("MONTH_CODE", M_ColIndex++, true, "");
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The data module runs inside a client DB session built from the report's logon
            // detail. Both are disposed when the table returns from inside the using blocks.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (var DataAccess = new PNotesListIssuedToReportDM(this))
                {
                    return DataAccess.GetDataSet(GetReportData);
                }
            }
        }

        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            // The base grouping is filled first; the groups below are added after it.
            base.DoFillGroupingInformation(GInfo);
            int M_GroupOrder = 0;

            // The recipient group has order 0, so it is the outer group. Grouping on ISSUED_TOCODE
            // relies on GetDataSet sorting by SC_VERILENK first, so that each recipient's rows are
            // contiguous.
            RCTableGroup M_GenerealCodeGroup = GInfo.AddNewTableGroup(M_GroupOrder, 2, 3);
            M_GenerealCodeGroup.EnableToggling = true;
            M_GenerealCodeGroup.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            M_GenerealCodeGroup.GroupFooterDataList = CreateGeneralCodeFooterDataList();
            M_GenerealCodeGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["ISSUED_TOCODE"]);
            M_GroupOrder++;

            // The month subgroup is added only for due-date order, because only then are rows
            // sorted by VADETRH within a recipient. With note-number order, the same month could
            // appear in scattered runs.
            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup M_MonthHeader = GInfo.AddNewTableGroup(M_GroupOrder, 0, 1);
                M_MonthHeader.EnableToggling = true;
                M_MonthHeader.GroupFooterDataList = CreateMonthFooterDataList();
                M_MonthHeader.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            // The base call runs first, so these two counts override whatever it sets; other
            // dimensions keep the base values.
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }

        /// <summary>
        /// Sets the state the layout methods read: fId for the group order, and fG_V and fOnlyTL
        /// for the FX condition.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // The as-cast yields null for any other input type. DoFillGroupingInformation
            // dereferences fId.Order, so the input must be an IFDOfPNotesListGeneral.
            fId = GetReportData.InputData as IFDOfPNotesListGeneral;

            using (FrBridgeGlobal FRBridgeGlobal = new FrBridgeGlobal())
            {
                fG_V = FRBridgeGlobal.RCBasisClass as IGV;
            }

            using (var Obj = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                BSenParDAL ParDal = Obj.Channel.GetModuleParameter(Database.LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompPNotesParDM) as BSenParDAL;
                // object.Equals boxes both sides, so the match needs Only_TL to be a char equal to
                // 'E'.
                if (object.Equals(ParDal.Only_TL, 'E'))
                {
                    fOnlyTL = true;
                }
            }
        }

        public PNotesListIssuedToReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        { }

        /// <summary>
        /// Builds the report table. beginSetColumnRTMExpression must run before
        /// arrangeDataTableRTMColumns, because the STATEASNAME expression reads fvalues.
        /// </summary>
        class PNotesListIssuedToReportDM : PNotesCommonDM
        {
            private IGV G_V;
            private RCBaseReport parentReport;

            private string[] fvalues;

            private void beginSetColumnRTMExpression()
            {
                System.Collections.Generic.List<Dorlevel.Core.LanguageResource> langResList = new System.Collections.Generic.List<Dorlevel.Core.LanguageResource>();

                langResList.Add(new Dorlevel.Core.LanguageResource(8, 576));
                langResList.Add(new Dorlevel.Core.LanguageResource(8, 578));
                langResList.Add(new Dorlevel.Core.LanguageResource(8, 580));
                langResList.Add(new Dorlevel.Core.LanguageResource(8, 556));

                fvalues = Dorlevel.Core.LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResList);
            }

            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                // STATEASNAME is a computed column. Its Expression maps the char in STATE to one
                // of the fvalues texts, so its value comes from STATE rather than being set row by
                // row.
                DataColumn stateColumn = new DataColumn("STATEASNAME", typeof(string));
                stateColumn.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(stateColumn);
                return dt;
            }

            private string setColumnRTMExpression(DataColumn dc)
            {
                // Only the STATE column gets an expression; any other column yields an empty
                // string.
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Keys and texts are paired by position: 'B' with fvalues[0] through 'I' with
                    // fvalues[3].
                    return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                }
                return string.Empty;
            }

            private void PrepareResultDataTable(DataTable dt)
            {
                // Clear removes rows only, not columns. Calling this twice on one table would
                // throw on the duplicate column names.
                dt.Clear();

                dt.Columns.Add("PNOTES_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("ISSUED_TOCODE", typeof(string));
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                // Numeric columns default to 0.0, so new rows whose FX values aren't copied still
                // hold numbers. FX_TYPE has no default and stays DBNull in that case.
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("CUMUL_AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }

            public PNotesListIssuedToReportDM(RCBaseReport parentReport)
            {
                // Like the report, this class takes IGV from FrBridgeGlobal for the FXSystem
                // check.
                this.parentReport = parentReport;
                using (FrBridgeGlobal FRBridgeGlobal = new FrBridgeGlobal())
                {
                    G_V = FRBridgeGlobal.RCBasisClass as IGV;
                }
            }

            public DataTable GetDataSet(ReportData reportdata)
            {
                // The direct cast throws InvalidCastException if InputData is of another type.
                var M_InputData = (IFDOfPNotesListGeneral)reportdata.InputData;
                DataTable M_DT = new DataTable();
                DataTable M_NewDT = new DataTable();

                // This class keeps its own Only_TL flag, set by the same 'E' test, rather than
                // reading the report's fOnlyTL.
                bool M_onlyTLFlag = false;
                beginSetColumnRTMExpression();

                using (var DataAccess = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    BSenParDAL M_ParDal = DataAccess.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompPNotesParDM) as BSenParDAL;
                    if (object.Equals(M_ParDal.Only_TL, 'E'))
                    {
                        M_onlyTLFlag = true;
                    }
                }

                using (IRCDBCommand M_Command = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    M_Command.CommandText += "SELECT BSEN.*";
                    M_Command.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    M_Command.CommandText += ", M1.HS_ADI MVERILENISIM";

                    M_Command.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("BSEN");
                    // Two left joins look up a name for SC_VERILENK, in CASABIT by CARI_KOD and in
                    // MUPLAN by HESAP_KODU. Notes that match neither are kept, with null name
                    // columns.
                    M_Command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = BSEN.SC_VERILENK)";
                    M_Command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = BSEN.SC_VERILENK)";
                    // The WHERE clause opens with (1 = 1) so every filter, including those
                    // ApplyFilter adds, can start with AND. The matching closing parenthesis is
                    // appended after ApplyFilter.
                    M_Command.CommandText += " WHERE ((1 = 1) ";

                    if (RCCoreLib.Assigned(M_InputData.CPNGeneralCode))
                    {
                        M_Command.CommandText += " AND (BSEN.SC_VERILENK = " + RCDBCoreLib.GetParam("ISSUEDTOCODE") + ") ";
                        // The parameter is added only if the command doesn't already carry one by
                        // that name.
                        if (!M_Command.Parameters.Contains(RCDBCoreLib.GetParam("ISSUEDTOCODE")))
                        {
                            M_Command.AddParameter("ISSUEDTOCODE",
                                                    DBTypeConvert.FromType(typeof(string)),
                                                    M_InputData.CPNGeneralCode);
                        }
                    }

                    ApplyFilter(M_Command, M_InputData, CPNTypes.CompanyPromisoryNotes);
                    M_Command.CommandText += ")";

                    string M_SortField = string.Empty;
                    // SC_VERILENK is the first sort key, so each recipient's rows are contiguous.
                    // The running averages below and the recipient grouping depend on this.
                    M_SortField += ", BSEN.SC_VERILENK";

                    if (M_InputData.Order == OrderType.CPNNumber)
                    {
                        M_SortField += ", BSEN.SC_NO, BSEN.VADETRH";
                    }
                    else if (M_InputData.Order == OrderType.DueDate)
                    {
                        M_SortField += ", BSEN.VADETRH, BSEN.SC_NO";
                    }

                    string M_Sort = ApplySort(M_InputData, CPNTypes.CompanyPromisoryNotes);
                    if (RCCoreLib.Assigned(M_Sort))
                    {
                        M_SortField += ", " + M_Sort;
                    }

                    if (RCCoreLib.Assigned(M_SortField))
                    {
                        // Each sort key is appended with a leading comma, so TrimStart removes the
                        // first one before ORDER BY.
                        M_Command.CommandText += " ORDER BY " + M_SortField.TrimStart(',');
                    }

                    M_DT = Fill(M_Command);
                }

                PrepareResultDataTable(M_NewDT);
                {
                    DataRow M_DR;
                    double M_Amount = 0.0, M_TotalDay = 0.0;

                    string M_Keyvalue = string.Empty;
                    // Seeding with the first row's key stops the first row from triggering a
                    // reset. With no rows, the loop doesn't run and an empty table with the
                    // prepared columns is returned.
                    if (M_DT.Rows.Count > 0)
                    {
                        M_Keyvalue = M_DT.Rows[0]["SC_VERILENK"].ToString();
                    }

                    foreach (DataRow Row in M_DT.Rows)
                    {
                        // Keys compare case-insensitively. When the recipient changes, the running
                        // amount and amount-weighted days restart from zero.
                        if (M_Keyvalue.ToUpper() != Row["SC_VERILENK"].ToString().ToUpper())
                        {
                            M_Amount = 0.0;
                            M_TotalDay = 0.0;
                            M_Keyvalue = Row["SC_VERILENK"].ToString();
                        }

                        M_DR = M_NewDT.NewRow();
                        M_DR["PNOTES_NO"] = Row["SC_NO"];
                        M_DR["DUE_DATE"] = Row["VADETRH"];
                        // Year and month are both kept, so the same month of different years
                        // gets a different MONTH_CODE in the month group.
                        M_DR["MONTH_CODE"] = Convert.ToDateTime(Row["VADETRH"]).Year * 100 + Convert.ToDateTime(Row["VADETRH"]).Month;

                        M_DR["ISSUED_TOCODE"] = Row["SC_VERILENK"];
                        // When SC_YERI is T or E and SC_VERYCM isn't E, the name comes from the
                        // MUPLAN join; otherwise it comes from the CASABIT join. If the chosen
                        // name is empty, the code itself is shown.
                        if ((Row["SC_YERI"].ToString() == "T" || Row["SC_YERI"].ToString() == "E") && Row["SC_VERYCM"].ToString() != "E")
                        {
                            M_DR["ISSUED_TO"] = RCCoreLib.Assigned(Row["MVERILENISIM"].ToString()) ? Row["MVERILENISIM"] : Row["SC_VERILENK"];
                        }
                        else
                        {
                            M_DR["ISSUED_TO"] = RCCoreLib.Assigned(Row["CVERILENISIM"].ToString()) ? Row["CVERILENISIM"] : Row["SC_VERILENK"];
                        }
                        M_DR["STATE"] = Row["SC_SONDUR"];

                        M_DR["PAY_DATE"] = Row["SC_ODETRH"];

                        // An unassigned TUTAR becomes 0, so it adds nothing to the running total
                        // or the weighted days.
                        M_DR["AMOUNT"] = RCCoreLib.Assigned(Row["TUTAR"]) ? Convert.ToDouble(Row["TUTAR"]) : 0;

                        M_Amount = M_Amount + Convert.ToDouble(M_DR["AMOUNT"]);

                        // Each note's days until due, negative once past, is weighted by its
                        // amount, which makes AVG_DUEDAY an amount-weighted mean. Example: 100 due
                        // in 10 days gives 1000/100 = 10; a following 300 due in 30 days gives
                        // (1000 + 9000)/400 = 25.
                        M_TotalDay = M_TotalDay + Convert.ToDouble(M_DR["AMOUNT"]) * Convert.ToDateTime(Row["VADETRH"]).Subtract(DateTime.Today).Days;

                        // A zero or negative running amount yields 0 instead of dividing.
                        M_DR["AVG_DUEDAY"] = M_Amount > 0 ? M_TotalDay / M_Amount : 0;
                        // The date is today plus the average day, read back through the int
                        // column.
                        M_DR["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(M_DR["AVG_DUEDAY"]));

                        // FX values are copied only under this condition. Otherwise FX_AMOUNT and
                        // FX_DIFF keep their 0.0 default and FX_TYPE stays DBNull.
                        if (!M_onlyTLFlag && G_V.FXSystem)
                        {
                            M_DR["FX_TYPE"] = Row["DOVTIP"];
                            M_DR["FX_AMOUNT"] = Row["DOVTUT"];
                            M_DR["FX_DIFF"] = Row["KURFARKI"];
                        }

                        M_NewDT.Rows.Add(M_DR);
                    }
                    // The STATEASNAME column is added after all rows are filled, and derives its
                    // text from STATE.
                    arrangeDataTableRTMColumns(M_NewDT);
                    return M_NewDT;
                }
            }
        }
    }
}
