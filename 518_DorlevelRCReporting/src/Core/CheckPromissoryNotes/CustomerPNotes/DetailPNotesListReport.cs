/*
 * Builds a detailed list of customer promissory notes as a grouped report with column totals and
 * an amount-weighted average due day. DoBeforeReportSetup loads the input options, the global
 * settings object and the Only_TL flag into fields that every later override reads, so it must run
 * first. DoFillRCFieldsList then defines the columns and records the column indexes that the
 * footer builders place totals under. DoGetDataTable hands the work to the nested data class,
 * which builds and runs the SQL and copies each fetched row into a fixed result schema while
 * keeping running totals per project. Project grouping, and month grouping when ordered by due
 * date, decide which group and page footers are added.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;

using Dorlevel.Catalog;
using Dorlevel.Packages;
using Dorlevel.Reporting.Style;
using Dorlevel.Reporting.Grouping;

using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.WCF;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

using Dorlevel.ReportingService;

using RCReporting.Common.CheckPromissoryNotes.PromissoryNotes;

using Reports = Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using WFDMService = Dorlevel.WCF.WFDMService;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerPNotes
{
	/// <summary>
	/// Report wired into the base report through the protected overrides below; its private fields
	/// carry settings from setup and column positions from field definition into the footer and
	/// grouping builders.
	/// </summary>
	public class DetailPNotesListReport : RCStandardReport
	{
		#region Private Fields

        /// <summary>
        /// Report input options, cast with as in DoBeforeReportSetup, so it is null if InputData is
        /// of another type, and every override that reads it would then fail.
        /// </summary>
        private Reports.IFDOfDetailPNotesList fId;

        /// <summary>
        /// Global settings object; its FXSystem and ProjectSupport flags decide which columns and
        /// footer totals exist.
        /// </summary>
        private RCFRBridge.IGV fG_V;
        /// <summary>
        /// True when the module parameter Only_TL equals 'E'; it suppresses the FX columns and
        /// their totals.
        /// </summary>
        private bool fOnlyTL;

        /// <summary>
        /// Column index of AMOUNT, assigned in DoFillRCFieldsList; footers put their caption one
        /// column to its left, so it must be set before any footer is built. Example: without bank
        /// info the columns before it are 0 to 6, so it is 7 and the caption goes in column 6
        /// (PAY_DATE); with bank info it is 13.
        /// </summary>
        private int fColIndexAmount;
        /// <summary>
        /// Indexes of FX_AMOUNT and FX_DIFF, assigned only when the FX columns are added; footers
        /// use them only under the same condition.
        /// </summary>
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;

		#endregion

        /// <summary>
        /// Footer for the month group: a caption left of AMOUNT, the sum of AMOUNT, and FX sums
        /// under the same condition that added the FX columns. Unlike the project footer it has no
        /// average rows.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas footerFieldsTemp = new FooterFieldDatas();

            footerFieldsTemp.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 734));
            footerFieldsTemp.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            // This test mirrors the one in DoFillRCFieldsList; if they differed, a sum would be
            // placed at an FX index that was never assigned and still holds 0.
            if (!PackageLib.IsPrgNetLite)
            {
                if (!fOnlyTL && fG_V.FXSystem)
                {
                    footerFieldsTemp.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                    footerFieldsTemp.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }
            }

            return footerFieldsTemp;
        }

        /// <summary>
        /// Header for the project group: a caption in column 0 with the group header style, then
        /// the project code and description values in columns 1 and 2.
        /// </summary>
        private FooterFieldDatas CreateProjectHeaderDataList()
        {
            FooterFieldDatas footerFieldsTemp = new FooterFieldDatas();

            footerFieldsTemp.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJECT_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            footerFieldsTemp.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_CODE"]));
            footerFieldsTemp.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_DESC"]));

            return footerFieldsTemp;
        }

        /// <summary>
        /// Footer for the project group: row 0 carries the caption and sums like the month footer,
        /// and rows 1 and 2 show the average due day and average due date.
        /// </summary>
        private FooterFieldDatas CreateProjectFooterDataList()
        {
            FooterFieldDatas footerFieldsTemp = new FooterFieldDatas();

            footerFieldsTemp.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));
            footerFieldsTemp.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (!PackageLib.IsPrgNetLite)
            {
                if (!fOnlyTL && fG_V.FXSystem)
                {
                    footerFieldsTemp.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                    footerFieldsTemp.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }
            }

            footerFieldsTemp.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // Takes the last row's running AVG_DUEDAY, which covers the whole group.
            footerFieldsTemp.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
            // AVG_DUEDATE is derived from the same running average as AVG_DUEDAY, so taking Last
            // here keeps the two footer rows consistent.
            footerFieldsTemp.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            footerFieldsTemp.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            return footerFieldsTemp;
        }

		#region RCBaseReport Overrides

        /// <summary>
        /// Defines the report columns in display order; i is the running column index, so each
        /// optional block shifts every later column. The AMOUNT and FX indexes are saved here for
        /// the footers.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            Int32 i = 0;

            // PNOTES_NO takes its setup from this pop item, which is given the code ID for
            // customer note numbers.
            NECOPOPS pop = new Dorlevel.POPS.Core.CheckPromissoryNotes.CustomerPNotePOPS();
            pop["CheckPromissoryNoteNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO;

            RFields.AddRCReportFieldWithPop("PNOTES_NO", i++, pop["CheckPromissoryNoteNumber"]).ColumnWidth = 70;
            RFields.AddRCReportDateField("DUE_DATE", i++, 7, 538);
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", i++, 7, 536);
            RFields.AddRCReportTextField("RECEIVED_FROM", i++, 7, 565);
            RFields.AddRCReportTextField("ISSUED_TO", i++, 7, 690);
            // Bank details are optional; these six columns push AMOUNT and everything after it six
            // places right.
            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", i++, 7, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", i++, 7, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", i++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", i++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", i++, 7, 791);
                RFields.AddRCReportTextField("SERIAL_NO", i++, 7, 214);
            }
            // STATEASNAME is not filled row by row; the data class adds it at the end as a
            // computed column over STATE.
            RFields.AddRCReportTextField("STATEASNAME", i++, 7, 691);
            RFields.AddRCReportDateField("PAY_DATE", i++, 7, 541);

            // Recorded before AMOUNT is added, so it is AMOUNT's own index.
            fColIndexAmount = i;

            RFields.AddRCReportFloatPointField("AMOUNT", i++, NDSType.Amount, 7, 544);

            if (!PackageLib.IsPrgNetLite)
            {
                if (!fOnlyTL && fG_V.FXSystem)
                {
                    // FX columns appear only outside the lite package, when Only_TL is not set and
                    // FX is enabled; GetDataSet fills them under a matching test.
                    RFields.AddRCReportIntegerField("FX_TYPE", i++, 7, 560);

                    fColIndexFXAmount = i;
                    RFields.AddRCReportFloatPointField("FX_AMOUNT", i++, NDSType.FX, 7, 561);

                    fColIndexFXDiff = i;
                    RFields.AddRCReportFloatPointField("FX_DIFF", i++, NDSType.FX, 7, 562);
                }
            }
            if (!PackageLib.IsPrgNetLite)
            {
                // Project columns exist only with project support, and GetDataSet fills them under
                // the same flag; the extra boolean argument is passed only when grouping by
                // project code.
                if (fG_V.ProjectSupport)
                {
                    if (fId.GroupingOnProjectCode)
                    {
                        RFields.AddRCReportTextField("PROJECT_CODE", i++, true, 1851);
                        RFields.AddRCReportTextField("PROJECT_DESC", i++, true, 1852);
                    }
                    else
                    {
                        RFields.AddRCReportTextField("PROJECT_CODE", i++, 1851);
                        RFields.AddRCReportTextField("PROJECT_DESC", i++, 1852);
                    }
                }
            }
            // MONTH_CODE is the key of the month group set up in DoFillGroupingInformation; the
            // two averages are read by the footers with Last.
            RFields.AddRCReportIntegerField("AVG_DUEDAY", i++, true, 7, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", i++, true, 7, 693);

            RFields.AddRCReportIntegerField("MONTH_CODE", i++, true, "");
        }

		/// <summary>
		/// Runs the query inside a client database session; the session and the data class are both
		/// disposed when the table is returned.
		/// </summary>
		protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
		{
			using (new ClientDBSession(GetReportData.LogonDetail, true))
			using (DetailPNotesListReportDM dm = new DetailPNotesListReportDM(this))
			{
				return dm.GetDataSet(GetReportData);
			}
		}

        /// <summary>
        /// Adds report-wide totals only when not grouping by project; with project grouping the
        /// totals and averages appear in each project footer instead. The three rows used here
        /// match the three footer rows counted in DoFillHeaderFooterRowCounts.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            if (!fId.GroupingOnProjectCode)
            {
                footerFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));
                footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

                if (!PackageLib.IsPrgNetLite)
                {
                    if (!fOnlyTL && fG_V.FXSystem)
                    {
                        footerFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                        footerFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                    }
                }
                footerFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
                // Last gives the final row's running average, which covers all rows because
                // without project grouping GetDataSet never resets its running totals.
                footerFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
                footerFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
                footerFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            }
        }

		/// <summary>
		/// Adds up to two groups; num is the group level, so the month group sits at level 1 under
		/// projects when both are present and at level 0 otherwise.
		/// </summary>
		protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
		{
			base.DoFillGroupingInformation(GInfo);

            Int32 num = 0;

            #region First Grouping

            // Project grouping relies on GetDataSet sorting by PROJE_KODU first, so each project's
            // rows are adjacent.
            if (fId.GroupingOnProjectCode)
            {
                RCTableGroup tg_1 = GInfo.AddNewTableGroup(num, 1, 3);
                tg_1.EnableToggling = true;
                tg_1.GroupHeaderDataList = CreateProjectHeaderDataList();
                tg_1.GroupFooterDataList = CreateProjectFooterDataList();
                tg_1.Grouping.GroupingFieldsList.Add(RCReportFieldList["PROJECT_CODE"]);

                num++;
            }

            #endregion

            #region Second Grouping

            // Month grouping is added only when ordered by due date, because rows are then sorted
            // by VADETRH and rows sharing a MONTH_CODE are adjacent, within each project when
            // grouped by it.
            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup tg_1 = GInfo.AddNewTableGroup(num, 0, 1);
                tg_1.EnableToggling = true;
                tg_1.GroupFooterDataList = CreateMonthFooterDataList();
                tg_1.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }

            #endregion
        }

		/// <summary>
		/// Three table footer rows hold the totals row and the two average rows added in
		/// DoFillPageFooterDataList; with project grouping that method adds nothing, and -1 is set
		/// instead and the method returns early.
		/// </summary>
		protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
		{
			base.DoFillHeaderFooterRowCounts(footerRowDim);

            if (fId.GroupingOnProjectCode)
            {
                footerRowDim.TableFooterRowCount = (-1);
                return;
            }

            footerRowDim.TableFooterRowCount = 3;
        }

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            fId = GetReportData.InputData as Reports.IFDOfDetailPNotesList;

            // The bridge is disposed after the settings object is read; only the reference to that
            // object is kept.
            using (var Bridge = new Dorlevel.Forerunner.FrBridgeGlobal())
            {
                fG_V = (Bridge.RCBasisClass) as RCFRBridge.IGV;
            }

            // Reads the same module parameter that GetDataSet reads into switchBalanceResult, so
            // the columns defined here and the data filled there agree on FX.
            using (var cpnSenPar = WFDMService.BllServiceFactory.CreateInstance<WFDMService.IPageBLLManager>())
            {
                MSenParDAL tempMSenParDAL = cpnSenPar.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;
                if (object.Equals(tempMSenParDAL.Only_TL, 'E'))
                {
                    fOnlyTL = true;
                }
            }
        }

		#endregion

        public DetailPNotesListReport(Dorlevel.Reporting.ReportData reportData, Int32 reportId)
            : base(reportData, reportId) { }

        /// <summary>
        /// Data class for this report: builds and runs the SQL over MSEN with name lookups, then
        /// maps the fetched rows into the report's column set. Filter and sort text come from the
        /// PNotesCommonDM base methods.
        /// </summary>
        class DetailPNotesListReportDM : PNotesCommonDM
        {
            /// <summary>
            /// Read in the constructor; BankIntegrated decides both a join and a selected column,
            /// while FXSystem and ProjectSupport decide which columns get filled.
            /// </summary>
            private RCFRBridge.IGV G_V;
            private RCBaseReport parentReport;
            private string[] fvalues;

            /// <summary>
            /// Must run before arrangeDataTableRTMColumns, which indexes fvalues 0 to 3.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<Dorlevel.Core.LanguageResource> lr = new List<Dorlevel.Core.LanguageResource>();
                lr.Add(new Dorlevel.Core.LanguageResource(7, 576));
                lr.Add(new Dorlevel.Core.LanguageResource(7, 578));
                lr.Add(new Dorlevel.Core.LanguageResource(7, 580));
                lr.Add(new Dorlevel.Core.LanguageResource(7, 556));

                this.fvalues = Dorlevel.Core.LanguageContext.GetResources(LogonDetail.currentLogonDetail, lr);
            }

            /// <summary>
            /// Adds STATEASNAME as a computed column whose expression turns each STATE key into its
            /// localized name; the table must already contain STATE, which PrepareResultDataTable
            /// defines.
            /// </summary>
            private System.Data.DataTable arrangeDataTableRTMColumns(System.Data.DataTable dt)
            {
                System.Data.DataColumn dc = new System.Data.DataColumn("STATEASNAME", typeof(String));
                dc.Expression = this.setColumnRTMExpression(dt.Columns["STATE"]);

                dt.Columns.Add(dc);
                return dt;
            }

            /// <summary>
            /// Returns the key/value expression for STATE and an empty expression for any other
            /// column; the name match ignores case.
            /// </summary>
            private String setColumnRTMExpression(System.Data.DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    return global::Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression(
                        "STATE",
                        new char[] { 'B', 'O', 'P', 'I' },
                        new string[] { this.fvalues[0],  this.fvalues[1], this.fvalues[2],  this.fvalues[3] },
                        "");
                }

                return System.String.Empty;
            }

            /// <summary>
            /// PrepareResultDataTable, hold the table scheme for the report only.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                // Every column is added whatever the settings, so row assignment never meets a
                // missing column, and unused optional columns stay null. Clear removes rows only,
                // so the table passed in must not already have these columns, or adding a
                // duplicate name throws.
                dt.Clear();

                dt.Columns.Add("PNOTES_NO", typeof(String));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(String));
                dt.Columns.Add("RECEIVED_FROM", typeof(String));
                dt.Columns.Add("ISSUED_TO", typeof(String));
                dt.Columns.Add("STATE", typeof(Char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(Double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_TYPE", typeof(Byte));
                dt.Columns.Add("FX_AMOUNT", typeof(Double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_DIFF", typeof(Double)).DefaultValue = 0.0;
                dt.Columns.Add("PROJECT_CODE", typeof(String));
                dt.Columns.Add("PROJECT_DESC", typeof(String));
                dt.Columns.Add("AVG_DUEDAY", typeof(Int32));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(Int32));
            }

            /// <summary>
            /// Keeps the parent report and reads the global settings the same way the report does.
            /// </summary>
            public DetailPNotesListReportDM(RCBaseReport parentReport)
                : base()
			{
				this.parentReport = parentReport;
                using (var Bridge = new Dorlevel.Forerunner.FrBridgeGlobal())
                {
                    G_V = (Bridge.RCBasisClass) as RCFRBridge.IGV;
                }
            }

			/// <summary>
			/// Reads Only_TL, builds and runs the SQL, copies each fetched row into the result
			/// schema with running averages, and finally adds STATEASNAME.
			/// </summary>
			public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
			{
				// A direct cast, so input of another type throws InvalidCastException here instead
				// of yielding null.
				Reports.IFDOfDetailPNotesList ReportInputData = (Reports.IFDOfDetailPNotesList) reportdata.InputData;

                DataTable dt = new DataTable();
                DataTable dt_result = new DataTable();

                var switchBalanceResult = false;
                // Loaded first because arrangeDataTableRTMColumns at the end depends on these
                // names.
                this.beginSetColumnRTMExpression();

                using (var poparams = WFDMService.BllServiceFactory.CreateInstance<WFDMService.IPageBLLManager>())
                {
                    MSenParDAL tempMSenParDAL = poparams.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;
                    if (object.Equals(tempMSenParDAL.Only_TL, 'E'))
                    {
                        switchBalanceResult = true;
                    }
                }

            using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Every join is LEFT OUTER, so notes without a matching party, account or project
                // still appear with null names. The aliases CVERENISIM, CVERILENISIM, BVERILENISIM
                // and MVERILENISIM are the names read when filling RECEIVED_FROM and ISSUED_TO.
                command.CommandText += "SELECT MSEN.*, PROJE.PROJE_ACIKLAMA PROJE_ACIKLAMA";
                command.CommandText += ", C1.CARI_ISIM CVERENISIM";
                command.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                // BVERILENISIM and its join exist only with bank integration; the row loop reads
                // that column only under the same flag, since reading an absent column from a
                // DataRow throws.
                if (G_V.BankIntegrated)
                {
                    command.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                }
                command.CommandText += ", M1.HS_ADI MVERILENISIM";
                command.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MSEN");
                command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MSEN.SC_VERENK)";
                command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MSEN.SC_VERILENK)";
                if (G_V.BankIntegrated)
                {
                    command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MSEN.SC_VERILENK)";
                }
                command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MSEN.SC_VERILENK)"; command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (MSEN.PROJE_KODU = PROJE.PROJE_KODU)";
                // Whatever ApplyFilter appends lands inside this parenthesis, which is closed
                // after it returns; the always-true term keeps the clause valid if nothing is
                // appended.
                command.CommandText += " WHERE ((1 = 1) ";

                this.ApplyFilter(command, ReportInputData, CPNTypes.CustomerPromisoryNotes);

                command.CommandText += ")";

                // Each sort part is added with a leading comma, and the first comma is trimmed
                // off. Example: project grouping, Order None and no extra sort give ",
                // MSEN.PROJE_KODU, MSEN.SC_NO, MSEN.VADETRH", which becomes ORDER BY
                // MSEN.PROJE_KODU, MSEN.SC_NO, MSEN.VADETRH.
                String sortTemp = String.Empty;
                if (ReportInputData.GroupingOnProjectCode || RCCoreLib.Assigned(ReportInputData.ProjectCode))
                {
                    sortTemp += ", MSEN.PROJE_KODU";
                }
                if (ReportInputData.Order == OrderType.None)
                {
                    sortTemp += ", MSEN.SC_NO, MSEN.VADETRH";
                }
                // Vade tarihine göre sıralama
                else if (ReportInputData.Order == OrderType.DueDate)
                {
                    sortTemp += ", MSEN.VADETRH, MSEN.SC_NO";
                }

                // Base-class sort criteria come after the keys above, so they only break ties and
                // the grouping order is kept.
                String sSortCriteria = this.ApplySort(ReportInputData, CPNTypes.CustomerPromisoryNotes);
                if (RCCoreLib.Assigned(sSortCriteria))
                {
                    sortTemp += ", " + sSortCriteria;
                }

                if (RCCoreLib.Assigned(sortTemp))
                {
                    command.CommandText += " ORDER BY " + sortTemp.TrimStart(',');
                }              

                dt = this.Fill(command);

                }
               
                PrepareResultDataTable(dt_result);
                DataRow dNewRow;

                // Running totals for the amount-weighted average due day; they are reset at each
                // project change when grouping by project and otherwise run over the whole result.
                double dTotalAmount = 0.0;
                double dWeightedDueDay = 0.0;
                double dTempDays;
                

                String dProjectCode = String.Empty;

                // Starts from the first row's project so that row does not count as a change.
                if (ReportInputData.GroupingOnProjectCode && dt.Rows.Count > 0)
                {
                    dProjectCode = dt.Rows[0]["PROJE_KODU"].ToString();
                }

                foreach (DataRow row in dt.Rows)
                {
                    if (ReportInputData.GroupingOnProjectCode)
                    {
                        // Project codes are compared ignoring case, so codes differing only in
                        // case stay in one running total.
                        if (dProjectCode.ToUpper() != row["PROJE_KODU"].ToString().ToUpper())
                        {
                            dTotalAmount = 0.0;
                            dWeightedDueDay = 0.0;
                            dTempDays = 0.0;
                            dProjectCode = row["PROJE_KODU"].ToString();
                        }
                    }
                    
                    dNewRow = dt_result.NewRow();

                    dNewRow["PNOTES_NO"] = row["SC_NO"];
                    dNewRow["DUE_DATE"] = row["VADETRH"];
                    dNewRow["ACTUAL_DEBTOR"] = row["SC_ABORCLU"];
                    // Shows code/name when the name lookup found something, otherwise the code
                    // alone.
                    dNewRow["RECEIVED_FROM"] = RCCoreLib.Assigned(row["CVERENISIM"].ToString()) ?
                        row["SC_VERENK"].ToString() + "/" + row["CVERENISIM"].ToString() : row["SC_VERENK"];

                    // Year and month (yyyymm), so notes due in the same month of different
                    // years get different MONTH_CODE groups. Every row needs a due date here.
                    dNewRow["MONTH_CODE"] = Convert.ToDateTime(row["VADETRH"]).Year * 100 + Convert.ToDateTime(row["VADETRH"]).Month;

                    // ISSUED_TO picks a name source: the MUPLAN name when SC_YERI is T or E and
                    // SC_VERYCM is not E; the bank account name when SC_YERI is T or E, SC_VERYCM
                    // is E and bank integration is on; otherwise the CASABIT name. Each falls back
                    // to SC_VERILENK when the name is empty.
                    if((row["SC_YERI"].ToString() == "T" || row["SC_YERI"].ToString() == "E") && row["SC_VERYCM"].ToString() != "E") {
                        dNewRow["ISSUED_TO"] = RCCoreLib.Assigned(row["MVERILENISIM"].ToString()) ? row["MVERILENISIM"] : row["SC_VERILENK"];
                    }
                    else if(G_V.BankIntegrated && (row["SC_YERI"].ToString() == "T" || row["SC_YERI"].ToString() == "E")) {
                        dNewRow["ISSUED_TO"] = RCCoreLib.Assigned(row["BVERILENISIM"].ToString()) ? row["BVERILENISIM"] : row["SC_VERILENK"];
                    }
                    else {
                        dNewRow["ISSUED_TO"] = RCCoreLib.Assigned(row["CVERILENISIM"].ToString()) ? row["CVERILENISIM"] : row["SC_VERILENK"];
                    }
                    dNewRow["STATE"] = row["SC_SONDUR"];
                    dNewRow["PAY_DATE"] = row["SC_ODETRH"];

                    dTempDays = 0.0;

                    if (RCCoreLib.Assigned(row["SC_ODETRH"]) && RCCoreLib.Assigned(row["VADETRH"]))
                    {
                        DateTime day = Convert.ToDateTime(row["SC_ODETRH"]);
                        TimeSpan daysTemp = day.Subtract(Convert.ToDateTime(row["VADETRH"]));
                        dTempDays = daysTemp.Days;
                    }

                    if (RCCoreLib.Assigned(row["TUTAR"]))
                    {
                        double tmpval = Convert.ToDouble(row["TUTAR"]);
                    }
                    // A missing amount counts as 0.0, so it adds nothing to either running total.
                    dNewRow["AMOUNT"] = RCCoreLib.Assigned(row["TUTAR"]) ? Convert.ToDouble(row["TUTAR"]) : 0.0;
                    dTotalAmount += Convert.ToDouble(dNewRow["AMOUNT"]);
                    // Weighted average due day is the sum of amount times days from today to the
                    // due date, divided by the sum of amounts; overdue notes contribute negative
                    // days. Example: 100 due in 10 days, then 300 due in 30 days: first row
                    // 1000/100 = 10, second row (1000 + 9000)/400 = 25.
                    dWeightedDueDay +=  Convert.ToDouble(dNewRow["AMOUNT"]) * Convert.ToDateTime(row["VADETRH"]).Subtract(DateTime.Today).Days;
                    // A total of zero or less gives 0 and avoids dividing by zero.
                    dNewRow["AVG_DUEDAY"] = dTotalAmount > 0.0 ? dWeightedDueDay / dTotalAmount : 0.0;
                    // AVG_DUEDATE is today shifted by the whole-day average stored in AVG_DUEDAY,
                    // e.g. 25 gives the date 25 days from today.
                    dNewRow["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(dNewRow["AVG_DUEDAY"]));

                    // FX values are copied under the same Only_TL and FXSystem test that decides
                    // whether the report shows FX columns.
                    if (!switchBalanceResult && G_V.FXSystem)
                    {
                        dNewRow["FX_TYPE"] = row["DOVTIP"];
                        dNewRow["FX_AMOUNT"] = row["DOVTUT"];
                        dNewRow["FX_DIFF"] = row["KURFARKI"];
                    }
                    // Filled only with project support, matching the project columns that
                    // DoFillRCFieldsList adds.
                    if (G_V.ProjectSupport)
                    {
                        dNewRow["PROJECT_CODE"] = row["PROJE_KODU"];
                        dNewRow["PROJECT_DESC"] = row["PROJE_ACIKLAMA"];
                    }

                    dt_result.Rows.Add(dNewRow);
                }

                // Added after all rows, as a computed column evaluated from each row's STATE.
                this.arrangeDataTableRTMColumns(dt_result);

                return dt_result;
			}
        }
    }
}
