/*
 * Builds a detail list of customer checks: it queries check records with joined customer, account
 * plan, project and, when bank integration is on, bank account names, turns each record into one
 * report row, and lays out columns, group footers and page footers over that row set.
 * DoBeforeReportSetup loads the filter input, the global settings object and the module's Only_TL
 * flag into fields that the other overrides read. DoFillRCFieldsList adds columns in order and
 * records where AMOUNT, FX_AMOUNT and FX_DIFF land. The footer builders place their captions and
 * sums by those recorded indices, so the fields must be filled before the footers. DoGetDataTable
 * hands the query and the row shaping to the nested DetailCheckListReportDM, which also computes a
 * running amount-weighted average due day and a month code per row, while grouping by project and
 * by month follows the filter's GroupingOnProjectCode and Order settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Reporting;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using RCFRBridge;
using Dorlevel.WCF.ReportingService;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Style;
using RCReporting.Common.Invoice;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
using Dorlevel.Reporting.Grouping;
using RCReporting.Common.CheckPromissoryNotes.Check;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{
    /// <summary>
    /// Report over customer check records whose column layout depends on three switches read at
    /// setup. fId.PrintBankInfo adds six bank columns. The FX condition (PackageLib.IsPrgNetLite
    /// false, fOnlyTL false, FXSystem on) adds three currency columns. Project support outside
    /// IsPrgNetLite adds two project columns.
    /// </summary>
    public class DetailCheckListReport : RCStandardReport
    {
        /// <summary>
        /// Filter input taken from GetReportData.InputData in DoBeforeReportSetup; it supplies
        /// PrintBankInfo, GroupingOnProjectCode and Order to the layout methods.
        /// </summary>
        Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList fId;
        /// <summary>
        /// Global settings object from the bridge; its FXSystem and ProjectSupport flags decide
        /// which optional columns and footer cells exist.
        /// </summary>
        RCFRBridge.IGV fG_V;
        /// <summary>
        /// True only when the module parameter Only_TL equals 'E'; it switches off the currency
        /// columns and their footer sums.
        /// </summary>
        bool fOnlyTL;

        /// <summary>
        /// Column positions recorded by DoFillRCFieldsList as fields are added. Because optional
        /// columns shift later ones, footers read these instead of fixed numbers, and the caption
        /// cell goes at fColIndexAmount - 1, the column just left of AMOUNT.
        /// </summary>
        int fColIndexAmount;
        /// <summary>
        /// Set only under the FX condition and otherwise left at 0; every footer builder reads them
        /// under that same condition, so the 0 is never used as a position.
        /// </summary>
        int fColIndexFXAmount;
        int fColIndexFXDiff;

        /// <summary>
        /// Footer for each month group, in a single row: a caption left of AMOUNT and the AMOUNT
        /// sum, plus FX_AMOUNT and FX_DIFF sums when the currency columns exist.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas ReportFooterRowDataList = new FooterFieldDatas();

            ReportFooterRowDataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));
            ReportFooterRowDataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                ReportFooterRowDataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                ReportFooterRowDataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            return ReportFooterRowDataList;
        }

        /// <summary>
        /// Header row for each project group: the PROJECT_CODE caption in column 0, styled as a
        /// group header, then the code and description values in columns 1 and 2.
        /// </summary>
        private FooterFieldDatas CreateProjectHeaderDataList()
        {
            FooterFieldDatas ReportHeaderValueDataList = new FooterFieldDatas();
            ReportHeaderValueDataList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJECT_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            ReportHeaderValueDataList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_CODE"]));
            ReportHeaderValueDataList.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_DESC"]));

            return ReportHeaderValueDataList;
        }

        /// <summary>
        /// Footer for each project group, three rows deep. Row 0 holds the amount sums with their
        /// own caption, and rows 1 and 2 hold the captions and final values of AVG_DUEDAY and
        /// AVG_DUEDATE. The DM restarts its running totals when the project changes, so a project's
        /// last row carries that project's own weighted average.
        /// </summary>
        private FooterFieldDatas CreateProjectFooterDataList()
        {
            FooterFieldDatas ReportFooterRowDataList = new FooterFieldDatas();

            ReportFooterRowDataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
            ReportFooterRowDataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                ReportFooterRowDataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                ReportFooterRowDataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            ReportFooterRowDataList.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // The footer takes the last row's running value, the final weighted figure. Rows
            // holding 10 and 25 show 25.
            ReportFooterRowDataList.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
            // The same Last pick is used for the date, which the DM derives from the average day
            // count of that same last row.
            ReportFooterRowDataList.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            ReportFooterRowDataList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            return ReportFooterRowDataList;
        }

        /// <summary>
        /// Adds report columns left to right. LField_Index is the column position and rises after
        /// each add, so every conditional block shifts the columns after it. With bank info off,
        /// AMOUNT lands at 7 (CHECK_NO at 0 through PAY_DATE at 6); with bank info on, the six bank
        /// columns push it to 13.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int LField_Index = 0;

            //========================
            CustomerCheckPOPS tCustomerCheckPOPS = new CustomerCheckPOPS();
            // The check number column is built from a customer-check pop item whose code id is set
            // to the customer check number catalog entry before the field is created from it.
            tCustomerCheckPOPS["CheckPromissoryNoteNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO;
            RCReportField tField = RFields.AddRCReportFieldWithPop("CHECK_NO", LField_Index, tCustomerCheckPOPS["CheckPromissoryNoteNumber"]);
            tField.ColumnWidth = 70;

            LField_Index++;
            //========================

            RFields.AddRCReportDateField("DUE_DATE", LField_Index++, 9, 538);
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", LField_Index++, 9, 536);
            RFields.AddRCReportTextField("RECEIVED_FROM", LField_Index++, 9, 565);
            RFields.AddRCReportTextField("ISSUED_TO", LField_Index++, 9, 690);

            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", LField_Index++, 9, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", LField_Index++, 9, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", LField_Index++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", LField_Index++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", LField_Index++, 9, 791);
                RFields.AddRCReportTextField("SERIAL_NO", LField_Index++, 9, 214);
            }

            // STATEASNAME is not a database column; the DM adds it as a computed column that maps
            // the STATE letter to a text.
            RFields.AddRCReportTextField("STATEASNAME", LField_Index++, 9, 691);

            RFields.AddRCReportDateField("PAY_DATE", LField_Index++, 9, 541);

            // Recorded before the add, so it equals AMOUNT's own position; the page and group
            // footers put the sum here and the caption at the index before it.
            fColIndexAmount = LField_Index;
            RFields.AddRCReportFloatPointField("AMOUNT", LField_Index++, Dorlevel.Data.NDSType.Amount, 9, 544);

            // The same condition guards the FX cells in every footer builder, and the two must
            // stay in step for the footers to point at existing columns. With bank info off,
            // FX_TYPE takes 8, FX_AMOUNT 9 and FX_DIFF 10.
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", LField_Index++, 9, 560);
                fColIndexFXAmount = LField_Index;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", LField_Index++, Dorlevel.Data.NDSType.CurAmount, 9, 561);
                fColIndexFXDiff = LField_Index;
                RFields.AddRCReportFloatPointField("FX_DIFF", LField_Index++, Dorlevel.Data.NDSType.CurAmount, 9, 562);
            }

            // The grouping and the project header builder look up PROJECT_CODE and PROJECT_DESC by
            // name in RCReportFieldList, and these names are added only in this block.
            if (!PackageLib.IsPrgNetLite && fG_V.ProjectSupport)
            {
                if (fId.GroupingOnProjectCode)
                {
                    RFields.AddRCReportTextField("PROJECT_CODE", LField_Index++, true, 1851);
                    RFields.AddRCReportTextField("PROJECT_DESC", LField_Index++, true, 1852);
                }
                else
                {
                    RFields.AddRCReportTextField("PROJECT_CODE", LField_Index++, 1851);
                    RFields.AddRCReportTextField("PROJECT_DESC", LField_Index++, 1852);
                }
            }

            // Added after all the optional columns. The footers show AVG_DUEDAY and AVG_DUEDATE by
            // their last value, and MONTH_CODE is the key of the month group.
            RFields.AddRCReportIntegerField("AVG_DUEDAY", LField_Index++, true, 9, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", LField_Index++, true, 9, 693);

            RFields.AddRCReportIntegerField("MONTH_CODE", LField_Index++, true, "");
        }

        /// <summary>
        /// Opens a client database session with the report's logon detail around the DM; the DM is
        /// disposed once it has returned its table.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(base.GetReportData.LogonDetail, true))
            {
                using (DetailCheckListReportDM dm = new DetailCheckListReportDM(this))
                {
                    return dm.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// Totals are added here only when there is no project grouping, because otherwise the
        /// project footers carry them. Rows 0 to 2 mirror CreateProjectFooterDataList and use the
        /// same caption resource.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            if (!fId.GroupingOnProjectCode)
            {
                footerFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
                footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

                if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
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
        /// Groups are numbered from 0 in the order they are added: the project group takes 0 when
        /// present, and the month group takes the next index, which is 1 with project grouping and
        /// 0 without.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            int LGroupingIndex = 0;

            if (fId.GroupingOnProjectCode )
            {
                // The 1 and 3 passed here line up with the single header row and the three footer
                // rows that the two builders fill.
                RCTableGroup LTableGroup = GInfo.AddNewTableGroup(LGroupingIndex, 1, 3);
                LTableGroup.EnableToggling = true;
                LTableGroup.GroupHeaderDataList = CreateProjectHeaderDataList();
                LTableGroup.GroupFooterDataList = CreateProjectFooterDataList();
                LTableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["PROJECT_CODE"]);
                LGroupingIndex++;
            }
            // Month grouping applies only when ordering by due date, since the query then sorts by
            // VADETRH and the rows of one MONTH_CODE come together. This group has no header and a
            // one-row footer.
            if (fId.Order == Dorlevel.DAL.Core.CheckPromissoryNotes.OrderType.DueDate)
            {
                RCTableGroup LTableGroup = GInfo.AddNewTableGroup(LGroupingIndex, 0, 1);
                LTableGroup.EnableToggling = true;
                LTableGroup.GroupFooterDataList = CreateMonthFooterDataList();
                LTableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
         
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            // With project grouping the project footers hold the totals and the count is set to
            // -1. Otherwise there are three rows, matching rows 0 to 2 that
            // DoFillPageFooterDataList fills.
            if (fId.GroupingOnProjectCode)
                footerRowDim.TableFooterRowCount = -1;
            else
                footerRowDim.TableFooterRowCount = 3;
        }

        /// <summary>
        /// Loads the state the other overrides read. fId comes from the input data by an as-cast,
        /// the settings object from a bridge used only for this read, and fOnlyTL from the customer
        /// check module parameter fetched through a BLL service channel.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fId = GetReportData.InputData as Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList;

            using (FrBridgeGlobal Bridge = new FrBridgeGlobal())
            {
                fG_V = (Bridge.RCBasisClass as RCFRBridge.IGV);
            }

            using (RCServiceFactory<IPageBLLManager> factory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                Dorlevel.DAL.Core.CheckPromissoryNotes.MCekParDAL MCekParDAL = factory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as Dorlevel.DAL.Core.CheckPromissoryNotes.MCekParDAL;

                // Only a value equal to the character 'E' sets the flag; any other value leaves
                // fOnlyTL at its default of false.
                if (Equals(MCekParDAL.Only_TL, Convert.ToChar("E")))
                {
                    fOnlyTL = true;
                }
            }
        }

        public DetailCheckListReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Runs the customer check query and reshapes its rows into the table the report binds to.
        /// GetDataSet calls beginSetColumnRTMExpression before arrangeDataTableRTMColumns, because
        /// the state text expression is built from fvalues.
        /// </summary>
        private class DetailCheckListReportDM : CheckCommonDM
        {
            RCFRBridge.IGV G_V;
            RCBaseReport parentReport;


            #region private methods

            /// <summary>
            /// Four texts from language resources, held in the order that matches the STATE letters
            /// B, O, P and I.
            /// </summary>
            string[] fvalues;

            /// <summary>
            /// Fetches the four texts in one call for the current logon detail; the order of the
            /// list decides which fvalues slot each text fills.
            /// </summary>
            void beginSetColumnRTMExpression()
            {
                List<Dorlevel.Core.LanguageResource> resourceList = new List<Dorlevel.Core.LanguageResource>();
                resourceList.Add(new Dorlevel.Core.LanguageResource(10, 576));
                resourceList.Add(new Dorlevel.Core.LanguageResource(10, 578));
                resourceList.Add(new Dorlevel.Core.LanguageResource(10, 580));
                resourceList.Add(new Dorlevel.Core.LanguageResource(10, 556));
                this.fvalues = Dorlevel.Core.LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, resourceList);
            }

            /// <summary>
            /// Adds STATEASNAME as an expression column once the rows are in place; the DataTable
            /// computes its value from STATE for each row, so the row loop never writes it.
            /// </summary>
            DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn dc = new DataColumn("STATEASNAME", typeof(string));
                dc.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dc);

                return dt;
            }

            /// <summary>
            /// Builds the key-value expression only for a column named STATE, compared without
            /// regard to case, and fvalues must already hold four entries. For any other column the
            /// expression is empty.
            /// </summary>
            string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new[] { 'B', 'O', 'P', 'I' }, new string[] { this.fvalues[0], this.fvalues[1], this.fvalues[2], this.fvalues[3] }, "");
                }
                else
                {
                    return string.Empty;
                }
            }

            /// <summary>
            /// Defines the result columns. Their names match the report fields, and STATE is extra,
            /// kept only as the source for STATEASNAME. The three amount columns default to 0, so
            /// rows that never set FX_AMOUNT or FX_DIFF hold 0 rather than null.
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
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0D;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0D;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0D;
                dt.Columns.Add("PROJECT_CODE", typeof(string));
                dt.Columns.Add("PROJECT_DESC", typeof(string));
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }


            #endregion

            /// <summary>
            /// Reads the global settings object from a bridge that is disposed right after, keeping
            /// only the reference.
            /// </summary>
            public DetailCheckListReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal Bridge = new FrBridgeGlobal())
                {
                    this.G_V = Bridge.RCBasisClass as RCFRBridge.IGV;
                }
            }

            /// <summary>
            /// Runs the query, then walks its rows in query order, building one result row each and
            /// keeping running totals for the weighted average due day.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList FilterData =
                    (Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList)reportdata.InputData;

                // Only_TL is read again here by the same 'E' test, and the result decides whether
                // the currency values are copied into each row.
                bool LOnlyTL = false;
                DataTable LDT;
                DataTable LDTResult = new DataTable();

                //---------------
                //    SELECT
                //---------------
                beginSetColumnRTMExpression();
                using (RCServiceFactory<IPageBLLManager> factory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    Dorlevel.DAL.Core.CheckPromissoryNotes.MCekParDAL MCekParDAL = factory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as Dorlevel.DAL.Core.CheckPromissoryNotes.MCekParDAL;

                    if (Equals(MCekParDAL.Only_TL, Convert.ToChar("E")))
                    {
                        LOnlyTL = true;
                    }
                }

                // The SQL text is appended piece by piece. The bank join and its BVERILENISIM
                // column are added under the same BankIntegrated check, and the row loop reads
                // BVERILENISIM only under that check too, since otherwise the column is absent
                // from the result.
                using (IRCDBCommand DBCommand = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    DBCommand.CommandText += "SELECT MCEK.*, PROJE.PROJE_ACIKLAMA PROJE_ACIKLAMA"; 
                    DBCommand.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    DBCommand.CommandText += ", C2.CARI_ISIM CVERILENISIM";

                    if (G_V.BankIntegrated)
                    {
                        DBCommand.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }

                    DBCommand.CommandText += ", M1.HS_ADI MVERILENISIM";

                    // Every join is a left outer join on SC_VERENK, SC_VERILENK or PROJE_KODU, so
                    // a check with no matching record still appears, with a null name.
                    DBCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MCEK");
                    DBCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MCEK.SC_VERENK)";
                    DBCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MCEK.SC_VERILENK)";

                    if (G_V.BankIntegrated)
                    {
                        DBCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MCEK.SC_VERILENK)";
                    }

                    DBCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MCEK.SC_VERILENK)";
                    DBCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (MCEK.PROJE_KODU = PROJE.PROJE_KODU)";

                    // The (1 = 1) gives the WHERE clause a valid body even if ApplyFilter appends
                    // nothing; the parenthesis closed after the call ends the group opened here.
                    DBCommand.CommandText += " WHERE ((1 = 1) ";

                    ApplyFilter(DBCommand, FilterData, Dorlevel.DAL.Core.CheckPromissoryNotes.CPNTypes.CustomerCheck);

                    DBCommand.CommandText += ")";

                    // Sort keys are collected, each with a leading comma, and the first comma is
                    // trimmed at the end. Project grouping with due date order yields '
                    // MCEK.PROJE_KODU, MCEK.VADETRH, MCEK.SC_NO'. Sorting by project first, also
                    // when a ProjectCode filter is set, keeps each project's rows together, and
                    // the total reset in the row loop depends on that.
                    string LOrderByField = string.Empty;
                    if (FilterData.GroupingOnProjectCode || ( RCCoreLib.Assigned(FilterData.ProjectCode) ))
                    {
                        LOrderByField += ", MCEK.PROJE_KODU";
                    }

                    if (FilterData.Order == Dorlevel.DAL.Core.CheckPromissoryNotes.OrderType.CPNNumber)
                    {
                        LOrderByField += ", MCEK.SC_NO, MCEK.VADETRH";
                    }
                    else if (FilterData.Order == Dorlevel.DAL.Core.CheckPromissoryNotes.OrderType.DueDate)
                    {
                        LOrderByField += ", MCEK.VADETRH, MCEK.SC_NO";
                    }

                    // When assigned, the expression from ApplySort follows the project and order
                    // keys.
                    string LSortExpression = ApplySort(FilterData, Dorlevel.DAL.Core.CheckPromissoryNotes.CPNTypes.CustomerCheck);

                    if (RCCoreLib.Assigned(LSortExpression))
                    {
                        LOrderByField += ", " + LSortExpression;
                    }

                    // With no keys at all, the ORDER BY clause is left out.
                    if (RCCoreLib.Assigned(LOrderByField))
                    {
                        DBCommand.CommandText += " ORDER BY " + LOrderByField.TrimStart(new char[] { ',' });
                    }

                    LDT = Fill(DBCommand);
                }

                #region columns

                PrepareResultDataTable(LDTResult);

                #endregion

                #region fill_data

                DataRow LDr;
                // LTotalAmount sums AMOUNT, and LTotalAverageDay sums AMOUNT times the days from
                // today to the due date. They restart per project when grouping on project and
                // otherwise run over the whole list.
                double LTotalAmount = 0, LTotalAverageDay = 0, LDueDayDifference = 0;

                {

                    string LcurrentProjectCode = string.Empty;

                    // Seeding the code from the first row keeps that row from counting as a
                    // project change; the count check skips this when the result is empty.
                    if (FilterData.GroupingOnProjectCode && LDT.Rows.Count > 0)
                    {
                        LcurrentProjectCode = LDT.Rows[0]["PROJE_KODU"].ToString();
                    }


                    foreach (DataRow dr in LDT.Rows)
                    {

                        // Project codes are compared in upper case, so codes that differ only in
                        // case stay in one run.
                        if (FilterData.GroupingOnProjectCode && LcurrentProjectCode.ToUpper() != dr["PROJE_KODU"].ToString().ToUpper())
                        {
                            LTotalAmount = 0;
                            LTotalAverageDay = 0;
                            LDueDayDifference = 0;

                            LcurrentProjectCode = dr["PROJE_KODU"].ToString();
                        }


                        LDr = LDTResult.NewRow();

                        LDr["CHECK_NO"] = dr["SC_NO"];
                        LDr["DUE_DATE"] = dr["VADETRH"];
                        LDr["ACTUAL_DEBTOR"] = dr["SC_ABORCLU"];
                        // Shows "code/name" when the customer join found a name, otherwise just
                        // the code.
                        LDr["RECEIVED_FROM"] = RCCoreLib.Assigned(dr["CVERENISIM"].ToString()) ? dr["SC_VERENK"].ToString() + "/" + dr["CVERENISIM"].ToString() : dr["SC_VERENK"];
                        // Holds the year times 100 plus the month number, so the same month in
                        // different years gets a different code.
                        LDr["MONTH_CODE"] = Convert.ToDateTime(dr["VADETRH"]).Year * 100 + Convert.ToDateTime(dr["VADETRH"]).Month;

                        // When SC_YERI is T or E and SC_VERYCM is not E, ISSUED_TO takes the
                        // account plan name from the MUPLAN join. Otherwise, T or E with bank
                        // integration takes the bank account description, and every other case
                        // takes the customer name. Each branch falls back to the SC_VERILENK code
                        // when the name is not assigned.
                        if ((dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E") && dr["SC_VERYCM"].ToString() != "E")
                        {
                            LDr["ISSUED_TO"] = RCCoreLib.Assigned(dr["MVERILENISIM"].ToString()) ? dr["MVERILENISIM"] : dr["SC_VERILENK"];
                        }
                        else
                        {
                            if (G_V.BankIntegrated)
                            {
                                if (dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E")
                                    LDr["ISSUED_TO"] = RCCoreLib.Assigned(dr["BVERILENISIM"].ToString()) ? dr["BVERILENISIM"] : dr["SC_VERILENK"];
                                else
                                    LDr["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];

                            }
                            else
                            {
                                LDr["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
                            }
                        }

                        // The bank columns are filled only when they are printed; otherwise they
                        // stay null, and the report then adds no bank fields either.
                        if (FilterData.PrintBankInfo)
                        {
                            LDr["BANK_CODE"] = dr["YERI"];
                            LDr["CHECK_BRANCH"] = dr["CEK_SUBE"];
                            LDr["CHECK_CITY"] = dr["CEK_IL"];
                            LDr["CHECK_DISTRICT"] = dr["CEK_ILCE"];
                            LDr["ACCOUNT_NO"] = dr["C_NUMARA"];
                            LDr["SERIAL_NO"] = dr["CEKSERI"];
                        }

                        // STATE keeps the raw letter, which the STATEASNAME expression turns into
                        // text later.
                        LDr["STATE"] = dr["SC_SONDUR"];
                        LDr["PAY_DATE"] = dr["SC_ODETRH"];
                        LDueDayDifference = 0;
                        if (RCCoreLib.Assigned(dr["SC_ODETRH"]) && RCCoreLib.Assigned(dr["VADETRH"]))
                        {
                            DateTime LDateDifference = Convert.ToDateTime(dr["SC_ODETRH"]);
                            TimeSpan LTimeSpan = LDateDifference.Subtract(Convert.ToDateTime(dr["VADETRH"]));
                            LDueDayDifference = LTimeSpan.Days;
                        }
                        // A missing TUTAR counts as 0, so it adds nothing to either running total.
                        LDr["AMOUNT"] = RCCoreLib.Assigned(dr["TUTAR"]) ? Convert.ToDouble(dr["TUTAR"]) : 0;
                        LTotalAmount += Convert.ToDouble(LDr["AMOUNT"]);
                        // Days from today to the due date, weighted by amount, with past due dates
                        // giving negative days. Two rows of 200 due in 5 and 15 days add 1000 and
                        // then 3000, against totals of 200 and then 400, so AVG_DUEDAY reads 5 and
                        // then 10.
                        LTotalAverageDay += Convert.ToDouble(LDr["AMOUNT"]) * Convert.ToDateTime(dr["VADETRH"]).Subtract(DateTime.Today).Days;
                        // When the running amount is 0 or less, the average is set to 0 instead of
                        // dividing by that total.
                        LDr["AVG_DUEDAY"] = LTotalAmount > 0 ? LTotalAverageDay / LTotalAmount : 0;
                        // Today moved by the average day count, read back from the integer
                        // AVG_DUEDAY column.
                        LDr["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(LDr["AVG_DUEDAY"]));

                        // Currency values are copied only when Only_TL is not set and the FX
                        // system is on; otherwise FX_AMOUNT and FX_DIFF keep their default of 0
                        // and FX_TYPE stays null.
                        if (!LOnlyTL && G_V.FXSystem)
                        {
                            LDr["FX_TYPE"] = dr["DOVTIP"];
                            LDr["FX_AMOUNT"] = dr["DOVTUT"];
                            LDr["FX_DIFF"] = dr["KURFARKI"];
                        }

                        // The project columns are filled only with project support, matching the
                        // report fields, which need the same flag.
                        if (G_V.ProjectSupport)
                        {
                            LDr["PROJECT_CODE"] = dr["PROJE_KODU"];
                            LDr["PROJECT_DESC"] = dr["PROJE_ACIKLAMA"];
                        }

                        LDTResult.Rows.Add(LDr);
                    }
                }

                arrangeDataTableRTMColumns(LDTResult);

                #endregion

                return LDTResult;
            }

        }

    }
}
