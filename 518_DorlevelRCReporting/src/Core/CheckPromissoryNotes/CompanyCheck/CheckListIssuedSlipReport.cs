/*
 * Builds a report of company-issued checks grouped by the slip they were issued on, with an extra
 * monthly group when the list is ordered by due date. DoBeforeReportSetup stores the input filter,
 * the global settings object and two module flags, bank code entry and TL-only, and the later
 * setup steps read these fields. DoFillRCFieldsList lays out the columns and records where the
 * amount columns land. The header and footer builders used by DoFillGroupingInformation reuse
 * those indices and the same conditions, so captions and totals line up with the data columns.
 * DoGetDataTable hands off to the nested data manager, which queries the check table, computes
 * running totals and weighted average due days per slip, and adds a computed state-name column.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using RCFRBridge;
using RCReporting.Common.CheckPromissoryNotes.Check;
using Dorlevel.Reporting.Style;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Forerunner;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CompanyCheck
{
    using DAL = Dorlevel.DAL.Core;

    /// <summary>
    /// 1.A.1.3.1.8 Senet Listesi ( Verildiği Bordroya Göre) Report
    /// </summary>
    public class CheckListIssuedSlipReport : RCStandardReport
    {
        /// <summary>
        /// Input filter stored by DoBeforeReportSetup; the as-cast leaves it null if the input data
        /// is of another type. Its PrintBankInfo and Order settings decide which columns and groups
        /// exist.
        /// </summary>
        DAL.CheckPromissoryNotes.Reports.IFDOfCheckListGeneral fId;
        /// <summary>
        /// Global settings stored by DoBeforeReportSetup; its FXSystem flag decides whether the
        /// currency columns are added.
        /// </summary>
        IGV fG_V;
        /// <summary>
        /// Column positions recorded by DoFillRCFieldsList. The footer builders place their sums at
        /// these indices, so until that method runs they stay 0.
        /// </summary>
        int fColIndexAmount = 0;
        int fColIndexCumulAmount = 0;
        int fColIndexFXAmount = 0;
        int fColIndexFXDiff = 0;

        /// <summary>
        /// Set in DoBeforeReportSetup when the module parameter equals 'E'. With bank code entry
        /// on, the branch, city and district columns are left out.
        /// </summary>
        bool fBankCodeEntry = false;
        /// <summary>
        /// TL-only mode adds the cumulative amount column and suppresses the currency columns.
        /// </summary>
        bool fOnlyTL = false;

        /// <summary>
        /// Builds the single footer row of the monthly group. It holds a subtotal caption, the
        /// amount sum, and either the last running total or the currency sums, under the same
        /// conditions DoFillRCFieldsList used to create those columns.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas resultData = new FooterFieldDatas();

            // The caption goes one column left of AMOUNT. With bank info and no bank code entry,
            // AMOUNT is at 11 and the caption at 10. With bank code entry, AMOUNT is at 8. Without
            // bank info, AMOUNT is at 5 and the caption at 4.
            resultData.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));//Ara Toplam
            resultData.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (fOnlyTL)
            {
                // CUMUL_AMOUNT is a running total per slip, so its last value in a month is the
                // slip's total up to that month's last row, not the month's own total.
                resultData.AddFooterField(0, fColIndexCumulAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUMUL_AMOUNT"], RCRDLFunctions.Last));
            }

            //If PrgNet Lite use then
            if (!Packages.PackageLib.IsPrgNetLite)
            {
                if (!fOnlyTL)
                {
                    if (fG_V.FXSystem)
                    {
                        resultData.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                        resultData.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                    }
                }
            }//End PrgNet Lite use


            return resultData;
        }

        /// <summary>
        /// Builds the slip group's header. Row 0 shows the slip caption and value, and row 1
        /// repeats the column captions. indexColumn counts on its own, so row 1 must add captions
        /// in the same order and under the same conditions as DoFillRCFieldsList adds fields. A
        /// field added or moved there needs the same change here.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            FooterFieldDatas resultData = new FooterFieldDatas();

            #region General Code Caption
            resultData.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_SLIP"])
                , new RCReportCellStyle().GetGroupHeaderCellStyle());
            resultData.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ISSUED_SLIP"]));
            #endregion

            #region Group Grid Column Header Data
            int indexColumn = 0;
            resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DUE_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_TO"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            if (fId.PrintBankInfo)
            {
                resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["BANK_CODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());

                // Branch, city and district exist only when bank code entry is off. This matches
                // the fields list and the data manager, which then fills them from the check row
                // itself.
                if (!fBankCodeEntry)
                {
                    resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_BRANCH"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                    resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_CITY"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                    resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_DISTRICT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                }

                resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACCOUNT_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SERIAL_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["STATEASNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PAY_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            if (fOnlyTL)
            {
                resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUMUL_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            //If PrgNet Lite use then
            if (!Packages.PackageLib.IsPrgNetLite)
            {
                if (!fOnlyTL)
                {
                    if (fG_V.FXSystem)
                    {
                        resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_TYPE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                        resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                        resultData.AddFooterField(1, indexColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_DIFF"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                    }
                }
            }//End PrgNet Lite use

            #endregion

            return resultData;
        }

        /// <summary>
        /// Builds the slip group's footer. Row 0 carries the same totals as the monthly footer
        /// under a different caption. Rows 1 and 2 show the slip's average due days and average due
        /// date.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            FooterFieldDatas resultData = new FooterFieldDatas();

            resultData.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
            resultData.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (fOnlyTL)
            {
                resultData.AddFooterField(0, fColIndexCumulAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUMUL_AMOUNT"], RCRDLFunctions.Last));
            }

            //If PrgNet Lite use then
            if (!Packages.PackageLib.IsPrgNetLite)
            {
                if (!fOnlyTL)
                {
                    if (fG_V.FXSystem)
                    {
                        resultData.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                        resultData.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                    }
                }
            }//End PrgNet Lite use


            resultData.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // Last is used because the data manager stores a running weighted average on every
            // row. The slip's final row therefore holds the figure for the whole slip.
            resultData.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            resultData.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            resultData.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            return resultData;
        }

        /// <summary>
        /// Adds the assembly of the check catalog type to the base list, because the custom code
        /// from DoGetCustomVBCode refers to a constant of that type.
        /// </summary>
        protected override void DoAddFullAssemblyNames(List<String> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);
            Type ttAssemblyTarget = typeof(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes);
            assemblyName.Add(ttAssemblyTarget.Assembly.FullName);
        }

        /// <summary>
        /// Emits the VB function that the ISSUED_SLIP field's Url expression calls as
        /// Code.GetSlipUrl. It turns a slip number into a link through GetUrl and the issued-slip
        /// catalog code.
        /// </summary>
        protected override string DoGetCustomVBCode()
        {
            System.Text.StringBuilder resultData = new System.Text.StringBuilder();

            resultData.AppendLine("Public Function GetSlipUrl(slipNo As Object) As String");
            resultData.AppendLine("  Dim result As String = \"\"");
            resultData.AppendLine("  result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPCHECK_ISSUEDSLIP_CODE, slipNo)");
            resultData.AppendLine("  Return result");
            resultData.AppendLine("End Function");

            return resultData.ToString();


        }

        /// <summary>
        /// Declares the report fields in display order. currentIndex sets each column's position
        /// and is copied into the fColIndex fields, so every condition here must stay in step with
        /// the header and footer builders. ISSUED_SLIP and the fields after it come after every
        /// caption in the header's column row.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int currentIndex = 0;

            #region Popup Values
            // The check number column is bound to a popup whose code id is the company check
            // number code.
            Dorlevel.POPS.Core.CheckPromissoryNotes.CompanyCheckPOPS checkPromissoryNoteNumber = new Dorlevel.POPS.Core.CheckPromissoryNotes.CompanyCheckPOPS();
            checkPromissoryNoteNumber["CheckPromissoryNoteNumber"].CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_CHECK_NO;
            RFields.AddRCReportFieldWithPop("CHECK_NO", currentIndex++, checkPromissoryNoteNumber["CheckPromissoryNoteNumber"]).ColumnWidth = 70;

            #endregion

            RFields.AddRCReportDateField("DUE_DATE", currentIndex++, 10, 538);

            RFields.AddRCReportTextField("ISSUED_TO", currentIndex++, 10, 773);

            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", currentIndex++, 10, 539);
                if (!fBankCodeEntry)
                {
                    RFields.AddRCReportTextField("CHECK_BRANCH", currentIndex++, 9, 1244);
                    RFields.AddRCReportTextField("CHECK_CITY", currentIndex++, 1365);
                    RFields.AddRCReportTextField("CHECK_DISTRICT", currentIndex++, 1366);
                }
                RFields.AddRCReportTextField("ACCOUNT_NO", currentIndex++, 10, 791);
                RFields.AddRCReportTextField("SERIAL_NO", currentIndex++, 10, 214);
            }
            RFields.AddRCReportTextField("STATEASNAME", currentIndex++, 10, 691);

            RFields.AddRCReportDateField("PAY_DATE", currentIndex++, 10, 541);

            // Read before the increment, so it equals AMOUNT's own index; the footers put their
            // caption at one less.
            fColIndexAmount = currentIndex;
            RFields.AddRCReportFloatPointField("AMOUNT", currentIndex++, NDSType.CurAmount, 10, 544);
            if (fOnlyTL)
            {
                fColIndexCumulAmount = currentIndex;
                RFields.AddRCReportFloatPointField("CUMUL_AMOUNT", currentIndex++, NDSType.CurAmount, 10, 990);
            }

            //If PrgNet Lite use then
            if (!Packages.PackageLib.IsPrgNetLite)
            {
                // Currency columns appear only outside the Lite package, outside TL-only mode and
                // with the FX system on. Both footers repeat this test before summing them.
                if (!fOnlyTL)
                {
                    if (fG_V.FXSystem)
                    {
                        RFields.AddRCReportIntegerField("FX_TYPE", currentIndex++, 10, 560);
                        fColIndexFXAmount = currentIndex;
                        RFields.AddRCReportFloatPointField("FX_AMOUNT", currentIndex++, NDSType.Amount, 10, 561);
                        fColIndexFXDiff = currentIndex;
                        RFields.AddRCReportFloatPointField("FX_DIFF", currentIndex++, NDSType.Amount, 10, 562);
                    }
                }
            }//End PrgNet Lite use

            // The slip number gets a link built by GetSlipUrl. The slip group keys on this field
            // and its header shows the value.
            RCReportField rcReportField = RFields.AddRCReportTextField("ISSUED_SLIP", currentIndex++, true, 10, 928);
            rcReportField.Url = "Code.GetSlipUrl(Fields!ISSUED_SLIP.Value)";

            RFields.AddRCReportIntegerField("AVG_DUEDAY", currentIndex++, true, 10, 692);

            RFields.AddRCReportDateField("AVG_DUEDATE", currentIndex++, true, 10, 693);

            // MONTH_CODE is the due year times 100 plus the due month. It feeds the monthly group, which
            // exists only when ordering by due date.
            RFields.AddRCReportIntegerField("MONTH_CODE", currentIndex++, true, "");

        }

        /// <summary>
        /// Opens a client database session for the logon, runs the data manager inside it, and
        /// disposes both before returning the table.
        /// </summary>
        protected override System.Data.DataTable DoGetDataTable(Dorlevel.ReportingService.RCDataParameterCollection dataParams)
        {
            DataTable result;
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CheckListIssuedSlipReportDM issuedSlipReportDM = new CheckListIssuedSlipReportDM(this))
                {
                    result = issuedSlipReportDM.GetDataSet(GetReportData);
                }
            }
            return result;
        }

        /// <summary>
        /// Adds the outer group on ISSUED_SLIP with the header and footer built above. Only when
        /// ordering by due date does it add a second group on MONTH_CODE, whose footer carries the
        /// monthly subtotals. The running values shown in these footers are computed per slip in
        /// the query's row order.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int colIndex = 0;

            RCTableGroup issuedSlip = GInfo.AddNewTableGroup(colIndex, 2, 3);
            issuedSlip.EnableToggling = true;
            issuedSlip.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            issuedSlip.GroupFooterDataList = CreateGeneralCodeFooterDataList();
            issuedSlip.Grouping.GroupingFieldsList.Add(RCReportFieldList["ISSUED_SLIP"]);
            colIndex++;

            if (fId.Order == DAL.CheckPromissoryNotes.OrderType.DueDate)
            {
                RCTableGroup month = GInfo.AddNewTableGroup(colIndex++, 0, 1);
                month.EnableToggling = true;
                month.GroupFooterDataList = CreateMonthFooterDataList();
                month.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }

        /// <summary>
        /// Must run before the field and grouping setup, which read fId, fG_V and the two flags.
        /// The settings object comes from a bridge that is disposed right after, but the reference
        /// is kept. Each flag becomes true only when its module parameter equals the character 'E'.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            fId = GetReportData.InputData as DAL.CheckPromissoryNotes.Reports.IFDOfCheckListGeneral;
            using (FrBridgeGlobal frBridge = new FrBridgeGlobal())
            {
                fG_V = frBridge.RCBasisClass as RCFRBridge.IGV;
            }

            using (RCServiceFactory<IPageBLLManager> serviceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                DAL.CheckPromissoryNotes.BCekParDAL g = serviceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompCheckParDM) as DAL.CheckPromissoryNotes.BCekParDAL;
                if (object.Equals(g.BankCodeEntry, 'E'))
                {
                    fBankCodeEntry = true;
                }
                if (object.Equals(g.Only_TL, 'E'))
                {
                    fOnlyTL = true;
                }
            }
        }

        public CheckListIssuedSlipReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #region Report Data Manager
        /// <summary>
        /// 1.A.1.3.1.8 Senet Listesi ( Verildiği Bordroya Göre) Report
        /// </summary>
        class CheckListIssuedSlipReportDM : CheckCommonDM
        {
            /// <summary>
            /// Global settings read in the constructor. BankIntegrated shapes the joins of the
            /// query, and FXSystem decides whether currency values are copied.
            /// </summary>
            IGV G_V;
            RCBaseReport parentReport;
            private string[] fvalues;
            /// <summary>
            /// GetDataSet calls this first. arrangeDataTableRTMColumns indexes into fvalues, which
            /// would still be null otherwise.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<Dorlevel.Core.LanguageResource> langResources = new List<Dorlevel.Core.LanguageResource>();
                langResources.Add(new Dorlevel.Core.LanguageResource(10, 576));
                langResources.Add(new Dorlevel.Core.LanguageResource(10, 578));
                langResources.Add(new Dorlevel.Core.LanguageResource(10, 580));
                langResources.Add(new Dorlevel.Core.LanguageResource(10, 556));

                fvalues = Dorlevel.Core.LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResources);
            }

            /// <summary>
            /// Adds STATEASNAME as a computed column whose expression maps the STATE character to
            /// its caption, so the DataTable does the mapping for every row. It changes and returns
            /// the same table.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn colStateAsName = new DataColumn("STATEASNAME", typeof(System.String));

                colStateAsName.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(colStateAsName);

                return dt;
            }

            /// <summary>
            /// Returns a key-value expression only for a column named STATE, ignoring case; any
            /// other column gets an empty string. Each state character maps to the caption at the
            /// same position, and an unlisted value falls back to an empty string.
            /// </summary>
            private String setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE",
                        new char[] { 'B', 'O', 'P', 'I' },
                        new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, string.Empty);
                }
                return string.Empty;
            }

            /// <summary>
            /// Clears the rows and adds every column the report may use, whatever the settings, so
            /// later assignments by name always find their column; only the filling is conditional.
            /// It expects a table without these columns, since adding a name twice throws. Amount
            /// columns default to 0.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("CHECK_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("ISSUED_SLIP", typeof(string));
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
                dt.Columns.Add("MONTH_CODE", typeof(int));//For Order by Due Date on PrgRep

            }

            /// <summary>
            /// Keeps the parent report and reads the global settings through a bridge that is
            /// disposed right after.
            /// </summary>
            public CheckListIssuedSlipReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal frBridge = new FrBridgeGlobal())
                {
                    G_V = frBridge.RCBasisClass as RCFRBridge.IGV;
                }
            }

            /// <summary>
            /// Loads the state captions and rereads the bank code entry and TL-only parameters. It
            /// then queries the check table with name lookups and walks the sorted rows, computing
            /// running totals and averages per slip. Last, it adds the computed state-name column.
            /// The direct cast throws if the input data is not the check-list filter type.
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                DAL.CheckPromissoryNotes.Reports.IFDOfCheckListGeneral fInputData = (DAL.CheckPromissoryNotes.Reports.IFDOfCheckListGeneral)reportdata.InputData;

                #region Variable Decleration
                DataTable preResultDt = new DataTable();
                DataTable resultDt = new DataTable();
                Boolean bankCodeEntry = false;
                Boolean fOnlyTLValue = false;
                #endregion

                beginSetColumnRTMExpression();

                // The report reads the same parameters in DoBeforeReportSetup; the data manager
                // reads them again here with the same 'E' test.
                using (RCServiceFactory<IPageBLLManager> serviceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    DAL.CheckPromissoryNotes.BCekParDAL p = serviceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompCheckParDM) as DAL.CheckPromissoryNotes.BCekParDAL;
                    if (object.Equals(p.BankCodeEntry, 'E'))
                    {
                        bankCodeEntry = true;
                    }
                    if (object.Equals(p.Only_TL, 'E'))
                    {
                        fOnlyTLValue = true;
                    }
                }

                #region SqlCommand
                using (IRCDBCommand cmdFDTable = (DBConnection.CreateCommand() as IRCDBCommand))
                {
                    // Name columns are added in step with the joins below. Issuer names are added
                    // only with bank code entry, from current accounts or bank accounts depending
                    // on BankIntegrated. Recipient names always come from current accounts and the
                    // account plan, and also from bank accounts when integrated. A select alias
                    // without its join would break the query.
                    cmdFDTable.CommandText += "SELECT BCEK.*";
                    if (!G_V.BankIntegrated)//Kalsik Carilerle çalışma
                    {
                        if (bankCodeEntry)
                        {
                            cmdFDTable.CommandText += ", C1.CARI_ISIM CVERENISIM";
                        }
                    }
                    if (G_V.BankIntegrated)//Dorlevel Banka Modülü ile çalışma
                    {
                        if (bankCodeEntry)
                        {
                            cmdFDTable.CommandText += ", B1.ACIKLAMA BVERENISIM";
                        }
                    }
                    cmdFDTable.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    if (G_V.BankIntegrated)
                    {
                        cmdFDTable.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }
                    cmdFDTable.CommandText += ", M1.HS_ADI MVERILENISIM";

                    cmdFDTable.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("BCEK");
                    if (!G_V.BankIntegrated)
                    {
                        if (bankCodeEntry)
                        {
                            cmdFDTable.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = BCEK.SC_VERENK)";
                        }
                    }
                    if (G_V.BankIntegrated)
                    {
                        if (bankCodeEntry)
                        {
                            cmdFDTable.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B1") + " ON (B1.NETHESKODU = BCEK.SC_VERENK)";
                        }
                    }
                    cmdFDTable.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = BCEK.SC_VERILENK)";
                    if (G_V.BankIntegrated)
                    {
                        cmdFDTable.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = BCEK.SC_VERILENK)";
                    }
                    cmdFDTable.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = BCEK.SC_VERILENK)";

                    // Starting with (1 = 1) lets every later condition, including those
                    // ApplyFilter appends, begin with AND. The closing parenthesis is added after
                    // ApplyFilter.
                    cmdFDTable.CommandText += " WHERE ((1 = 1) ";

                    // The slip filter applies only when a slip code is given, and the parameter is
                    // not added again if the command already has it.
                    if (RCCoreLib.Assigned(fInputData.CPNGeneralCode))
                    {
                        cmdFDTable.CommandText += " AND (BCEK.SC_VERB_NO = " + RCDBCoreLib.GetParam("ISSUEDSLIPCODE") + ") ";
                        if (!cmdFDTable.Parameters.Contains(RCDBCoreLib.GetParam("ISSUEDSLIPCODE")))
                        {
                            cmdFDTable.AddParameter("ISSUEDSLIPCODE", DBTypeConvert.FromType(typeof(System.String)), fInputData.CPNGeneralCode);
                        }
                    }

                    ApplyFilter(cmdFDTable, fInputData, DAL.CheckPromissoryNotes.CPNTypes.CustomerCheck);
                    cmdFDTable.CommandText += ")";

                    // The slip number always comes first, so all rows of one slip are adjacent,
                    // which the running-total loop depends on. The text always starts with a
                    // comma, so it is always assigned and TrimStart removes that comma. With
                    // due-date order and no extra sort it becomes ' BCEK.SC_VERB_NO, BCEK.VADETRH,
                    // BCEK.SC_NO'.
                    String orderByForSPText = String.Empty;
                    orderByForSPText += ", BCEK.SC_VERB_NO";
                    if (fInputData.Order == DAL.CheckPromissoryNotes.OrderType.CPNNumber)
                    {
                        orderByForSPText += ", BCEK.SC_NO, BCEK.VADETRH";
                    }
                    else if (fInputData.Order == DAL.CheckPromissoryNotes.OrderType.DueDate)
                    {
                        orderByForSPText += ", BCEK.VADETRH, BCEK.SC_NO";
                    }
                    // Any extra sort from ApplySort is appended after the fixed keys.
                    String orderByForSPString = ApplySort(fInputData, DAL.CheckPromissoryNotes.CPNTypes.CustomerCheck);
                    if (RCCoreLib.Assigned(orderByForSPString))
                    {
                        orderByForSPText += ", " + orderByForSPString;
                    }

                    if (RCCoreLib.Assigned(orderByForSPText))
                    {
                        cmdFDTable.CommandText += " ORDER BY " + orderByForSPText.TrimStart(',');
                    }

                    preResultDt = Fill(cmdFDTable);

                }//using IRCDBCommand cmdFDTable
                #endregion

                PrepareResultDataTable(resultDt);

                #region Hesaplamalar
                DataRow dr;
                // Running sums for the current slip: amount is the slip total so far, and
                // avgDuedate the sum of amount times days to due.
                double amount = 0;
                double avgDuedate = 0;

                // Key of the slip being summed. It starts at the first row's slip, so that row
                // does not trigger a reset.
                string id_300 = "";
                if (preResultDt.Rows.Count > 0)
                {
                    id_300 = preResultDt.Rows[0]["SC_VERB_NO"].ToString();
                }

                foreach (DataRow drPreResult in preResultDt.Rows)
                {
                    // Slip numbers are compared ignoring case; when the slip changes, both running
                    // sums restart at zero.
                    if (id_300.ToUpper() != drPreResult["SC_VERB_NO"].ToString().ToUpper())
                    {
                        amount = 0;
                        avgDuedate = 0;
                        id_300 = drPreResult["SC_VERB_NO"].ToString();
                    }
                    dr = resultDt.NewRow();

                    dr["CHECK_NO"] = drPreResult["SC_NO"];
                    dr["DUE_DATE"] = drPreResult["VADETRH"];
                    // Convert.ToDateTime throws when VADETRH is DBNull, so every fetched row needs
                    // a due date; the same date is used again for the average below.
                    dr["MONTH_CODE"] = Convert.ToDateTime(drPreResult["VADETRH"]).Year * 100 + Convert.ToDateTime(drPreResult["VADETRH"]).Month;
                    dr["ISSUED_SLIP"] = drPreResult["SC_VERB_NO"];
                    // When SC_YERI is T or E and SC_VERYCM is not E, the recipient name comes from
                    // the account plan; otherwise it comes from the current account. Either way,
                    // the raw SC_VERILENK code is used when no name was found.
                    if (((drPreResult["SC_YERI"].ToString() == "T") || (drPreResult["SC_YERI"].ToString() == "E")) && (drPreResult["SC_VERYCM"].ToString() != "E"))
                    {
                        dr["ISSUED_TO"] = RCCoreLib.Assigned(drPreResult["MVERILENISIM"].ToString()) == true ? drPreResult["MVERILENISIM"] : drPreResult["SC_VERILENK"];
                    }
                    else
                        dr["ISSUED_TO"] = RCCoreLib.Assigned(drPreResult["CVERILENISIM"].ToString()) == true ? drPreResult["CVERILENISIM"] : drPreResult["SC_VERILENK"];


                    // With bank code entry, the bank column shows the issuer code, followed by '/'
                    // and its name when one was joined; that name comes from bank accounts or
                    // current accounts according to BankIntegrated. Without it, the bank text,
                    // branch, city and district come from the check row.
                    if (fInputData.PrintBankInfo)
                    {
                        if (bankCodeEntry)
                        {
                            if (G_V.BankIntegrated)
                            {
                                dr["BANK_CODE"] = RCCoreLib.Assigned(drPreResult["BVERENISIM"].ToString()) == true ? drPreResult["SC_VERENK"].ToString() + "/" + drPreResult["BVERENISIM"].ToString() : drPreResult["SC_VERENK"];
                            }
                            else
                            {
                                dr["BANK_CODE"] = RCCoreLib.Assigned(drPreResult["CVERENISIM"].ToString()) == true ? drPreResult["SC_VERENK"].ToString() + "/" + drPreResult["CVERENISIM"].ToString() : drPreResult["SC_VERENK"];
                            }
                        }
                        else
                        {
                            dr["BANK_CODE"] = drPreResult["YERI"];
                            dr["CHECK_BRANCH"] = drPreResult["CEK_SUBE"];
                            dr["CHECK_CITY"] = drPreResult["CEK_IL"];
                            dr["CHECK_DISTRICT"] = drPreResult["CEK_ILCE"];
                        }
                        dr["ACCOUNT_NO"] = drPreResult["C_NUMARA"];
                        dr["SERIAL_NO"] = drPreResult["CEKSERI"];
                    }
                    dr["STATE"] = drPreResult["SC_SONDUR"];

                    dr["PAY_DATE"] = drPreResult["SC_ODETRH"];

                    // A missing amount becomes 0, so the running sums never see a null.
                    dr["AMOUNT"] = RCCoreLib.Assigned(drPreResult["TUTAR"]) ? Convert.ToDouble(drPreResult["TUTAR"]) : 0;

                    amount = amount + Convert.ToDouble(dr["AMOUNT"]);
                    // Weighted average of days from today to due date over the slip's rows so far.
                    // Example: 100 due in 10 days, then 300 due in 30 days gives amount 400 and
                    // avgDuedate 1000 + 9000 = 10000, so the second row's AVG_DUEDAY is 25. Past
                    // due dates add negative days. When the running amount is 0 or below, the
                    // average is 0.
                    avgDuedate = avgDuedate + Convert.ToDouble(dr["AMOUNT"]) * (Convert.ToDateTime(drPreResult["VADETRH"]).Subtract(DateTime.Today).Days);
                    dr["AVG_DUEDAY"] = amount > 0 ? avgDuedate / amount : 0;
                    // Today plus the stored average days, so the last row of a slip holds the date
                    // the slip footer shows.
                    dr["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(dr["AVG_DUEDAY"]));

                    // TL-only mode stores the slip's running total. Otherwise the currency type,
                    // amount and difference are copied when the FX system is on.
                    if (fOnlyTLValue)
                    {
                        dr["CUMUL_AMOUNT"] = amount;
                    }
                    else
                    {
                        if (G_V.FXSystem)
                        {
                            dr["FX_TYPE"] = drPreResult["DOVTIP"];
                            dr["FX_AMOUNT"] = drPreResult["DOVTUT"];
                            dr["FX_DIFF"] = drPreResult["KURFARKI"];
                        }
                    }

                    resultDt.Rows.Add(dr);
                }
                #endregion

                #region RTM
                // The computed state column is added after all rows; it relies on the captions
                // loaded at the start of GetDataSet.
                arrangeDataTableRTMColumns(resultDt);
                #endregion

                return resultDt;
            }//GetDataSet

        }//CheckListIssuedSlipReportDM 
        #endregion
    }//CheckListIssuedSlipReport
}
