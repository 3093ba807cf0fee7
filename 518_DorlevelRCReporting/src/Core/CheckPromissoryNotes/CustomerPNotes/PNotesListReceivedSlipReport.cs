/*
 * Builds a report that lists customer promissory-note records grouped by their received slip.
 * Before setup, the report reads its filter, a global settings object and the module's Only_TL
 * parameter. It then declares its columns and wires a slip-level group, plus an optional
 * month-level group, whose headers and footers point at those columns by index. Data comes from
 * the nested data module, which queries MSEN with joined name tables, copies each row into a fixed
 * result table, computes an amount-weighted average of days to due per slip and adds a computed
 * state-name column. The FX columns exist only when Packages.PackageLib.IsPrgNetLite is false,
 * Only_TL is off and FXSystem is on, and that test is repeated wherever those columns are
 * referenced, so every copy must change together.
 */
using System;

using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dorlevel.ReportingService;
using Dorlevel.Database;
using Dorlevel.WCF;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Reporting;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.Forerunner;
using System.Text.RegularExpressions;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using RCReporting.Common.CheckPromissoryNotes.PromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.WCF.WFDMService;


namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerPNotes
{
    /// <summary>
    /// Alınan çek ve senet listesi raporu
    /// </summary>
    public class PNotesListReceivedSlipReport :
        RCStandardReport
    {
        /// <summary>
        /// Filter input taken from the report data in DoBeforeReportSetup; its PrintBankInfo
        /// decides whether the six bank columns exist, and its Order decides whether the month
        /// group is added.
        /// </summary>
        private IFDOfPNotesListGeneral fId;
        /// <summary>
        /// Global settings object; its FXSystem flag is one of the three conditions for the FX
        /// columns.
        /// </summary>
        private RCFRBridge.IGV fG_V;
        /// <summary>
        /// Set from the module parameter in DoBeforeReportSetup; when true the FX columns are left
        /// out.
        /// </summary>
        private bool fOnlyTL = false;
        /// <summary>
        /// Column positions recorded by DoFillRCFieldsList so the footer builders can put sums
        /// under the right columns; they only hold real values after that method has run. Without
        /// bank info AMOUNT sits at 6 and, when present, FX_AMOUNT at 8 and FX_DIFF at 9; bank info
        /// shifts each by 6.
        /// </summary>
        private int fColIndexAmount;
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;

        #region footer

        /// <summary>
        /// Footer row for each due-month group: a caption in the column just left of AMOUNT
        /// (PAY_DATE, since it is added right before AMOUNT) and a Sum of AMOUNT, plus FX sums when
        /// those columns exist. It reads the indexes from DoFillRCFieldsList, so it must be built
        /// after the fields list is filled.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas result = new FooterFieldDatas();

            result.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 734));
            result.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            // Same FX condition as in DoFillRCFieldsList, which is where the FX indexes get set;
            // the two must agree.
            if (!Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                result.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                result.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            return result;
        }

        /// <summary>
        /// Two-row header for each slip group: row 0 shows the RECEIVED_SLIP caption and the slip
        /// value, and row 1 repeats the column captions. Row 1 is positioned by the running counter
        /// i, so its captions must be added in the same order and under the same conditions as the
        /// fields in DoFillRCFieldsList, or captions would sit over the wrong columns.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            FooterFieldDatas result = new FooterFieldDatas();

            #region Genel kalem

            result.AddFooterField(0, 0,
             RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["RECEIVED_SLIP"]),
             new RCReportCellStyle().GetGroupHeaderCellStyle());

            result.AddFooterField(0, 1,
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["RECEIVED_SLIP"]));

            #endregion

            #region Genel kalem sn detay

            // i tracks the next column the same way colIndex does in DoFillRCFieldsList; with bank
            // info off, AMOUNT's caption lands at 6, the same as fColIndexAmount.
            int i = 0;

            result.AddFooterField(1, i++,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PNOTES_NO"]),
                new RCReportCellStyle().GetTableHeaderCellStyle()); //Çek-Senet No

            result.AddFooterField(1, i++,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DUE_DATE"]),
                new RCReportCellStyle().GetTableHeaderCellStyle()); //Vade

            result.AddFooterField(1, i++,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACTUAL_DEBTOR"]),
                new RCReportCellStyle().GetTableHeaderCellStyle()); //Asıl Borçlu

            result.AddFooterField(1, i++,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["RECEIVED_FROM"]),
                new RCReportCellStyle().GetTableHeaderCellStyle()); //Kimden Alındı

            // Same six bank columns, in the same order, as in DoFillRCFieldsList.
            if (fId.PrintBankInfo)
            {
                result.AddFooterField(1, i++,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["BANK_CODE"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());

                result.AddFooterField(1, i++,
                 RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_BRANCH"]),
                 new RCReportCellStyle().GetTableHeaderCellStyle());

                result.AddFooterField(1, i++,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_CITY"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());

                result.AddFooterField(1, i++,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_DISTRICT"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());

                result.AddFooterField(1, i++,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACCOUNT_NO"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());

                result.AddFooterField(1, i++,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SERIAL_NO"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            result.AddFooterField(1, i++,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["STATEASNAME"]),
                new RCReportCellStyle().GetTableHeaderCellStyle()); //Durumu

            result.AddFooterField(1, i++,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PAY_DATE"]),
                new RCReportCellStyle().GetTableHeaderCellStyle()); //Ödeme Tarihi

            result.AddFooterField(1, i++,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]),
                new RCReportCellStyle().GetTableHeaderCellStyle()); //Tutar

            // Must stay identical to the FX condition used when the fields are declared.
            if (!Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                result.AddFooterField(1, i++,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_TYPE"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle()); //Döviz Tipi

                result.AddFooterField(1, i++,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_AMOUNT"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());

                result.AddFooterField(1, i++,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_DIFF"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            #endregion

            return result;
        }

        /// <summary>
        /// Three-row footer for each slip group: row 0 has the slip total caption left of AMOUNT
        /// and the amount and FX sums, and rows 1 and 2 show the Avg of AVG_DUEDAY and AVG_DUEDATE.
        /// After the data module's back-fill pass, every row of a slip holds the same final
        /// figures, so these Avg values equal that slip's amount-weighted average.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            FooterFieldDatas result = new FooterFieldDatas();

            result.AddFooterField(0, fColIndexAmount - 1,
                    RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));

            result.AddFooterField(0, fColIndexAmount,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"],
                    RCRDLFunctions.Sum));

            if (!Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                result.AddFooterField(0, fColIndexFXAmount,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"],
                    RCRDLFunctions.Sum));

                result.AddFooterField(0, fColIndexFXDiff,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"],
                    RCRDLFunctions.Sum));
            }

            result.AddFooterField(1, 0,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);

            result.AddFooterField(1, 1,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"],
                    RCRDLFunctions.Avg));

            result.AddFooterField(2, 0,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);

            result.AddFooterField(2, 1,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"],
                    RCRDLFunctions.Avg));
            return result;

        }
        #endregion

        /// <summary>
        /// Adds the assembly holding the catalog type named in the custom code below, so the
        /// reference to CUSPNOTE_RECEIVEDSLIP_CODE inside GetSlipUrl can resolve.
        /// </summary>
        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);
            assemblyName.Add(typeof(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes).Assembly.FullName);
        }
        
        /// <summary>
        /// Returns report custom code defining GetSlipUrl, which passes the slip catalog code and
        /// the slip number to GetUrl. The RECEIVED_SLIP field's Url expression in
        /// DoFillRCFieldsList calls it as Code.GetSlipUrl.
        /// </summary>
        protected override string DoGetCustomVBCode()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Public Function GetSlipUrl(slipNo As Object) As String");
            sb.AppendLine("  Dim result As String = \"\"");
            sb.AppendLine("  result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_RECEIVEDSLIP_CODE, slipNo)");
            sb.AppendLine("  Return result");
            sb.AppendLine("End Function");
            return sb.ToString();
        }

        /// <summary>
        /// Declares the report columns in display order, with colIndex as the running position.
        /// Bank columns depend on fId.PrintBankInfo and FX columns on the FX condition, so fId,
        /// fG_V and fOnlyTL must already be set by DoBeforeReportSetup. The last four fields, each
        /// added with an extra true argument, get no caption in the slip header's column row; they
        /// feed the grouping, the slip header value and the average footers.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int colIndex = 0;

            //Çek-Senet No
            CustomerPNotePOPS pops = new CustomerPNotePOPS();
            pops["CheckPromissoryNoteNumber"].CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO;
            RFields.AddRCReportFieldWithPop("PNOTES_NO", colIndex++, pops["CheckPromissoryNoteNumber"]).ColumnWidth = 70;

            //Vade
            RFields.AddRCReportDateField("DUE_DATE", colIndex++, 7, 538);

            //Asıl Borçlu
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", colIndex++, 7, 536);

            //Kimden Alındı
            RFields.AddRCReportTextField("RECEIVED_FROM", colIndex++, 7, 565);

            //Bank Info
            if (fId.PrintBankInfo)
            {
                //Banka Kodu
                RFields.AddRCReportTextField("BANK_CODE", colIndex++, 7, 539);
                
                //Şube Kodu/Adı
                RFields.AddRCReportTextField("CHECK_BRANCH", colIndex++, 7, 1244);

                //Şehir
                RFields.AddRCReportTextField("CHECK_CITY", colIndex++, 1365);

                //İlçe
                RFields.AddRCReportTextField("CHECK_DISTRICT", colIndex++, 1366);

                //Hesap No
                RFields.AddRCReportTextField("ACCOUNT_NO", colIndex++, 7, 791);

                //Seri No
                RFields.AddRCReportTextField("SERIAL_NO", colIndex++, 7, 214);
            }

            //Durum
            RFields.AddRCReportTextField("STATEASNAME", colIndex++, 7, 691);

            //Ödeme Tarihi
            RFields.AddRCReportDateField("PAY_DATE", colIndex++, 7, 541);

            //Tutar
            fColIndexAmount = colIndex;
            // The index is captured before the increment, so fColIndexAmount is AMOUNT's own
            // position; the footers put their caption at fColIndexAmount - 1.
            RFields.AddRCReportFloatPointField("AMOUNT", colIndex++, NDSType.Amount, 7, 544);

            // This FX condition is repeated in both footers and the slip header; all four must
            // match.
            if (!Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                //Döviz Tipi
                RFields.AddRCReportIntegerField("FX_TYPE", colIndex++, 7, 560);

                //Döviz Tutarı
                fColIndexFXAmount = colIndex;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", colIndex++, NDSType.CurAmount, 7, 561);

                //Kur Farkı
                fColIndexFXDiff = colIndex;
                RFields.AddRCReportFloatPointField("FX_DIFF", colIndex++, NDSType.CurAmount, 7, 562);
            }

            // The Url expression turns each slip value into a link built by GetSlipUrl from
            // DoGetCustomVBCode.
            RFields.AddRCReportTextField("RECEIVED_SLIP", colIndex++, true,
                    7, 927).Url = @"Code.GetSlipUrl(Fields!RECEIVED_SLIP.Value)";

            RFields.AddRCReportIntegerField("AVG_DUEDAY", colIndex++, true, 7, 692);

            RFields.AddRCReportDateField("AVG_DUEDATE", colIndex++, true, 7, 693);           

            // MONTH_CODE holds year*100+month from the data module and is the grouping key for the
            // month group.
            RFields.AddRCReportIntegerField("MONTH_CODE", colIndex++, true, "");
           
        }

        /// <summary>
        /// Opens a client database session for the duration of the query and lets the nested data
        /// module build the result; the table is fully filled before both are disposed.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {         
            using (ClientDBSession session = new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (PNotesListReceivedSlipReportDM dm = new PNotesListReceivedSlipReportDM(this))
                {
                    return dm.GetDataSet(this.GetReportData);
                }
            }
        }

        /// <summary>
        /// Adds an outer group per RECEIVED_SLIP with the header and footer built above, then, only
        /// for due-date order, an inner group per MONTH_CODE. The month group is tied to due-date
        /// order because only then are the rows inside a slip sorted by VADETRH, which keeps each
        /// month's rows together.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int colIndex = 0;

            #region Group By Genel Kod

            // The 2 and 3 line up with the rows used by the header list (rows 0–1) and the footer
            // list (rows 0–2).
            RCTableGroup group = GInfo.AddNewTableGroup(colIndex, 2, 3);

            group.EnableToggling = true;
            group.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            group.GroupFooterDataList = CreateGeneralCodeFooterDataList();

            group.Grouping.GroupingFieldsList.Add(RCReportFieldList["RECEIVED_SLIP"]);

            colIndex++;

            #endregion

            if (fId.Order == OrderType.DueDate)
            {
                #region Group MonthCode

                // The 0 and 1 line up with the absence of a header list and with the single footer
                // row of CreateMonthFooterDataList.
                RCTableGroup monthGr = GInfo.AddNewTableGroup(colIndex, 0, 1);

                monthGr.EnableToggling = true;
                monthGr.GroupFooterDataList = CreateMonthFooterDataList();

                monthGr.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
                #endregion
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }

        /// <summary>
        /// Loads the state the other overrides read: the filter, the global settings and the
        /// Only_TL parameter. It has to run before the fields list and footers are built, since
        /// those test fId, fG_V and fOnlyTL.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            // The as cast leaves fId null when InputData is another type, and later reads of
            // fId.PrintBankInfo or fId.Order would then throw.
            fId = this.GetReportData.InputData as IFDOfPNotesListGeneral;
            using (Forerunner.FrBridgeGlobal frBridge = new Forerunner.FrBridgeGlobal())
            {
                fG_V = frBridge.RCBasisClass as RCFRBridge.IGV;
            }

            using (RCServiceFactory<IPageBLLManager> pageService = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                MSenParDAL parDAL = pageService.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;

                // object.Equals compares the boxed values, so fOnlyTL turns true only when Only_TL
                // holds the char 'E'; any other value keeps it false.
                if (object.Equals(parDAL.Only_TL, 'E'))
                {
                    fOnlyTL = true;
                }
            }
        }

        public PNotesListReceivedSlipReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #region DM

        /// <summary>
        /// PNotesListReceivedSlipReportDM
        /// </summary>
        private class PNotesListReceivedSlipReportDM : PNotesCommonDM
        {
            /// <summary>
            /// Global settings read in the constructor; BankIntegrated shapes the query and the
            /// ISSUED_TO choice, and FXSystem gates the FX values.
            /// </summary>
            private RCFRBridge.IGV G_V;

            #region RTM

            private RCBaseReport parentReport;

            /// <summary>
            /// Localized state captions filled by beginSetColumnRTMExpression; positions 0–3 pair
            /// with the STATE keys 'B', 'O', 'P' and 'I' in setColumnRTMExpression, so both lists
            /// must keep the same order.
            /// </summary>
            private string[] fvalues;

            /// <summary>
            /// Loads the four caption resources; it must run before arrangeDataTableRTMColumns,
            /// which indexes fvalues through setColumnRTMExpression.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> resources = new List<LanguageResource>() {
                    new LanguageResource(7, 576), new LanguageResource(7, 578),
                    new LanguageResource(7, 580), new LanguageResource(7, 556)
                };

                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resources);
            }

            /// <summary>
            /// Adds STATEASNAME as a DataColumn expression over STATE, so the DataTable computes it
            /// for every row, including rows already added; the report's fields list uses
            /// STATEASNAME, not STATE.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn dcStateName = new DataColumn("STATEASNAME", typeof(string));
                dcStateName.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dcStateName);
          
                return dt;
            }

            /// <summary>
            /// Returns an expression mapping each STATE key to its caption from fvalues, and an
            /// empty string for any other column.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 
                                                                                                    'B', 
                                                                                                    'O', 
                                                                                                    'P', 
                                                                                                    'I' }
                                                                                                    , new string[] {
                                                                                                    fvalues[0],
                                                                                                    fvalues[1],
                                                                                                    fvalues[2],
                                                                                                    fvalues[3]}, "");
                }
              

                return string.Empty;
            }
            #endregion

            /// <summary>
            /// PrepareResultDataTable
            /// </summary>
            /// <param name="dt"></param>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();

                dt.Columns.Add("PNOTES_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
                dt.Columns.Add("RECEIVED_FROM", typeof(string));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("RECEIVED_SLIP", typeof(string));
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(Int32));

            }

            /// <summary>
            /// PNotesListReceivedSlipReportDM
            /// </summary>
            /// <param name="parentReport"></param>
            public PNotesListReceivedSlipReportDM(RCBaseReport parentReport)
            {

                this.parentReport = parentReport;
                using (Forerunner.FrBridgeGlobal frBridge = new Forerunner.FrBridgeGlobal())
                {
                    G_V = frBridge.RCBasisClass as RCFRBridge.IGV;
                }
            }
            /// <summary>
            /// GetDataSet
            /// </summary>
            /// <param name="reportdata"></param> 
            /// <returns></returns>
            public DataTable GetDataSet(Reporting.ReportData reportdata)
            {
                // Flow: run one query ordered by slip, copy each row into dtNew while keeping
                // per-slip running averages, spread each slip's final average to all its rows,
                // then add the state-name column.
                IFDOfPNotesListGeneral fltd = reportdata.InputData as IFDOfPNotesListGeneral;

                DataTable dt = new DataTable();
                DataTable dtNew = new DataTable();

                // onlyTL repeats the report's Only_TL check; the FX copy below tests only onlyTL
                // and FXSystem, while the report's column condition also checks the package.
                bool onlyTL = false;
                beginSetColumnRTMExpression();

                using (RCServiceFactory<IPageBLLManager> pageService = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    MSenParDAL parDAL = pageService.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;

                    if (object.Equals(parDAL.Only_TL, 'E'))
                    {
                        onlyTL = true;
                    }
                }

                // Builds the SELECT by string concatenation: MSEN plus names from CASABIT for
                // SC_VERENK (C1) and SC_VERILENK (C2), the bank account name when bank integration
                // is on, and the MUPLAN name for SC_VERILENK. Every join is outer, so a missing
                // name leaves the alias null and the code below falls back to the raw code.
                using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    cmd.CommandText += "SELECT MSEN.*";
                    cmd.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    cmd.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    if (G_V.BankIntegrated)
                    {
                        cmd.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }
                    cmd.CommandText += ", M1.HS_ADI MVERILENISIM";

                    cmd.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MSEN");
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MSEN.SC_VERENK)";
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MSEN.SC_VERILENK)";

                    if (G_V.BankIntegrated)
                    {
                        cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MSEN.SC_VERILENK)";
                    }

                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MSEN.SC_VERILENK)";
                    // (1 = 1) lets every later filter start with AND, including those ApplyFilter
                    // appends; the closing parenthesis is added after ApplyFilter.
                    cmd.CommandText += " WHERE ((1 = 1) ";
                    if (RCCoreLib.Assigned(fltd.CPNGeneralCode))
                    {
                        // The slip number is passed as a parameter, and the Contains check keeps
                        // RECEIVEDSLIP from being added twice.
                        cmd.CommandText += " AND (MSEN.SC_ALB_NO = " + RCDBCoreLib.GetParam("RECEIVEDSLIP") + ") ";
                        if (!cmd.Parameters.Contains(RCDBCoreLib.GetParam("RECEIVEDSLIP")))
                        {
                            cmd.AddParameter("RECEIVEDSLIP", DBTypeConvert.FromType(typeof(string)), fltd.CPNGeneralCode);
                        }
                    }

                    ApplyFilter(cmd, fltd, CPNTypes.CustomerPromisoryNotes);

                    cmd.CommandText += ")";

                    string orderClause = string.Empty;

                    // SC_ALB_NO always leads the sort, which keeps each slip's rows together; the
                    // running totals in the loop and the back-fill pass both depend on that. With
                    // OrderType.DueDate the order is SC_ALB_NO, VADETRH, SC_NO, which also keeps
                    // months together for the month group.
                    orderClause += ", MSEN.SC_ALB_NO";

                    if (fltd.Order == OrderType.CPNNumber)
                    {
                        orderClause += ", MSEN.SC_NO, MSEN.VADETRH";
                    }
                    else if (fltd.Order == OrderType.DueDate)
                    {
                        orderClause += ", MSEN.VADETRH, MSEN.SC_NO";
                    }

                    // Extra sort columns from ApplySort follow the fixed ones.
                    string tempOrderClause = ApplySort(fltd, CPNTypes.CustomerPromisoryNotes);

                    if (RCCoreLib.Assigned(tempOrderClause))
                    {
                        orderClause += ", " + tempOrderClause;
                    }

                    if (RCCoreLib.Assigned(orderClause))
                    {
                        // Each part starts with ", ", so TrimStart removes the leading comma
                        // before ORDER BY.
                        cmd.CommandText += " ORDER BY " + orderClause.TrimStart(new char[] { ',' });
                    }

                    dt = this.Fill(cmd);
                }

                PrepareResultDataTable(dtNew);

                // svalue is the current slip's running AMOUNT sum and avgDueDay its running sum of
                // AMOUNT times days to due; both reset when the slip changes.
                double svalue = 0.0;
                double avgDueDay = 0.0;
                string groupingID = String.Empty;

                // Seeding groupingID from the first row keeps that row from counting as a slip
                // change; an empty result skips the loop and returns just the schema plus
                // STATEASNAME.
                if (dt.Rows.Count > 0)
                {
                    groupingID = dt.Rows[0]["SC_ALB_NO"].ToString();
                }

                foreach (DataRow dr in dt.Rows)
                {
                    // Slip numbers are compared case-insensitively through ToUpper, the same way
                    // the back-fill pass compares them.
                    if (groupingID.ToUpper() != dr["SC_ALB_NO"].ToString().ToUpper())
                    {
                        svalue = 0.0;
                        avgDueDay = 0;
                        groupingID = dr["SC_ALB_NO"].ToString();
                    }
                    DataRow drNew = dtNew.NewRow();
                     drNew["PNOTES_NO"] = dr["SC_NO"];
                     drNew["DUE_DATE"] = dr["VADETRH"];
                     drNew["ACTUAL_DEBTOR"] = dr["SC_ABORCLU"];
                     // Shows "code/name" when C1 found a name, otherwise the code alone.
                     drNew["RECEIVED_FROM"] = RCCoreLib.Assigned(dr["CVERENISIM"].ToString()) ? dr["SC_VERENK"].ToString() + "/" + dr["CVERENISIM"].ToString() : dr["SC_VERENK"];
                     // MONTH_CODE is the due date as yyyymm, so month 7 of year Y gives Y*100 + 7.
                     // Convert.ToDateTime throws on DBNull, so VADETRH must be set on every row.
                     drNew["MONTH_CODE"] = Convert.ToDateTime(dr["VADETRH"]).Year * 100 + Convert.ToDateTime(dr["VADETRH"]).Month;
                    drNew["RECEIVED_SLIP"] = dr["SC_ALB_NO"];

                    // ISSUED_TO is chosen by SC_YERI and SC_VERYCM. SC_YERI of T or E with
                    // SC_VERYCM not E uses the MUPLAN name. SC_YERI of T or E with SC_VERYCM of E
                    // uses the bank account name under bank integration. Every other case uses the
                    // CASABIT name, and each falls back to SC_VERILENK when the name is empty.
                    if ((dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E")
                        && dr["SC_VERYCM"].ToString() != "E")
                    {
                        drNew["ISSUED_TO"] = RCCoreLib.Assigned(dr["MVERILENISIM"].ToString()) ? dr["MVERILENISIM"] : dr["SC_VERILENK"];
                    }
                    else
                    {
                        // BVERILENISIM is only read under BankIntegrated because the query selects
                        // that column only then.
                        if (G_V.BankIntegrated)
                        {
                            if ((dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E"))
                            {
                                drNew["ISSUED_TO"] = RCCoreLib.Assigned(dr["BVERILENISIM"].ToString()) ? dr["BVERILENISIM"] : dr["SC_VERILENK"];

                            }
                            else
                            {
                                drNew["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
                            }
                        }
                        else
                        {
                            drNew["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString()) ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
                        }
                    }

                    drNew["STATE"] = dr["SC_SONDUR"];
                    drNew["PAY_DATE"] = dr["SC_ODETRH"];

                    // A TUTAR that Assigned rejects counts as 0, so it adds nothing to svalue or
                    // avgDueDay.
                    drNew["AMOUNT"] = RCCoreLib.Assigned(dr["TUTAR"]) ? Convert.ToDouble(dr["TUTAR"]) : 0.0;

                    // Example: a slip with 100 due in 10 days and 300 due in 30 days gives svalue
                    // 100 then 400 and avgDueDay 1000 then 10000. The rows first store 10 and 25,
                    // and the back-fill pass sets both to 25. Notes already past due add negative
                    // days.
                    svalue += Convert.ToDouble(drNew["AMOUNT"]);
                    avgDueDay += Convert.ToDouble(drNew["AMOUNT"]) * Convert.ToDateTime(dr["VADETRH"]).Subtract(DateTime.Today).Days;

                    // Each row first stores the average of all rows of its slip up to and including
                    // itself; the pass after this loop copies the slip's final figure to all its rows.
                    // A slip whose running amount is zero or negative gets 0 here, which also
                    // avoids dividing by zero.
                    drNew["AVG_DUEDAY"] = svalue > 0 ? avgDueDay / svalue : 0;
                    // Built from the whole-day value just stored in the int column, counted from
                    // today, so it shifts with the run date.
                    drNew["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(drNew["AVG_DUEDAY"]));

                    // When skipped, FX_AMOUNT and FX_DIFF keep their 0 default and FX_TYPE stays
                    // null.
                    if (!onlyTL && G_V.FXSystem)
                    {
                        drNew["FX_TYPE"] = dr["DOVTIP"];
                        drNew["FX_AMOUNT"] = dr["DOVTUT"];
                        drNew["FX_DIFF"] = dr["KURFARKI"];
                    }              
                   
                    dtNew.Rows.Add(drNew);
                }

                // Rows of a slip are contiguous and the last one holds the slip's final average,
                // so it is copied back to the slip's earlier rows.
                string lastSlip = null;
                object lastAvgDay = null;
                object lastAvgDate = null;
                // Walking backwards reaches each slip's last row first; its averages are
                // remembered and written into the earlier rows of the same slip until the slip
                // number changes.
                for (int i = dtNew.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dtNew.Rows[i];
                    string slip = row["RECEIVED_SLIP"].ToString().ToUpper();
                    if (slip != lastSlip)
                    {
                        lastSlip = slip;
                        lastAvgDay = row["AVG_DUEDAY"];
                        lastAvgDate = row["AVG_DUEDATE"];
                    }
                    else
                    {
                        row["AVG_DUEDAY"] = lastAvgDay;
                        row["AVG_DUEDATE"] = lastAvgDate;
                    }
                }

                // Added after all rows so the expression column covers the finished table; the raw
                // query table dt is not returned.
                arrangeDataTableRTMColumns(dtNew);
                return dtNew;
            }
        }
        #endregion
    }


}
