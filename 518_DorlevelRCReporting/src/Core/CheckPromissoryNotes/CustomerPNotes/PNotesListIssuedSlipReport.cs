/*
 * Builds a report of customer promissory notes grouped by the slip they were issued on, with a
 * sub-group per due month when the notes are ordered by due date. DoBeforeReportSetup reads the
 * filter input, the global settings object and the TL-only module flag. DoFillRCFieldsList then
 * defines the columns and records the amount and FX column indexes that the group header and
 * footer builders use to place their totals. DoGetDataTable opens a client database session and
 * hands off to the nested data class, which queries the notes, copies them into a result table
 * with a running amount-weighted average due day per slip, and adds a state-name column. The VB
 * function from DoGetCustomVBCode backs the slip column's link.
 */
using Dorlevel.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Style;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Data;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.Database;
using Dorlevel.WCF.WFDMService;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using System.Linq;
using Dorlevel.Core;
using RCReporting.Common.CheckPromissoryNotes.PromissoryNotes;
using Dorlevel.Forerunner;
using RCFRBridge;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerPNotes
{
    /// <summary>
    /// Provides functionalities about Customer PNotes List Report, contains all the necessary information about instance such as including base index.
    /// </summary>
    public class PNotesListIssuedSlipReport : RCStandardReport
    {
        /// <summary>
        /// Contains necessary filter values.
        /// </summary>
        private IFDOfPNotesListGeneral fId;
        /// <summary>
        /// Global settings object read in DoBeforeReportSetup. Its FXSystem flag, together with
        /// fOnlyTL and the package check, decides whether the FX columns exist.
        /// </summary>
        private IGV fG_V;
        /// <summary>
        /// Containsif only tl use.
        /// </summary>
        private bool fOnlyTL = false;
        /// <summary>
        /// Column positions of AMOUNT, FX_AMOUNT and FX_DIFF, set while DoFillRCFieldsList adds
        /// those fields so the footers can put sums under the matching columns. The FX indexes keep
        /// their default when the FX columns are left out, and in that case the footers don't read
        /// them.
        /// </summary>
        private int fColIndexAmount;
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;

        #region Footer and Header

        /// <summary>
        /// One-row footer for the due-month group: a caption one column left of AMOUNT, the sum of
        /// AMOUNT, and under the FX condition the sums of FX_AMOUNT and FX_DIFF. It reads
        /// fColIndexAmount, so the field list must already be filled. Example: without bank info
        /// AMOUNT is column 6, so the caption sits in column 5.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas FooterDataList = new FooterFieldDatas();
            FooterDataList.AddFooterField(0, fColIndexAmount - 1, this.RCRDLExpressionFactory.CreateCustomRDLExpression(7, 734)); //[2192]-Önceki Gün Sayfa Toplamı)
            FooterDataList.AddFooterField(0, fColIndexAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            // This three-part condition also appears in the field list, the slip header and the
            // slip footer. All copies must stay identical, or totals and captions shift off their
            // columns.
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                FooterDataList.AddFooterField(0, fColIndexFXAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                FooterDataList.AddFooterField(0, fColIndexFXDiff, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            return FooterDataList;
        }


        /// <summary>
        /// Two-row header for each slip group. Row 0 shows the slip caption and value, and row 1
        /// repeats the column captions. columnCounter walks the same order and conditions as
        /// DoFillRCFieldsList, so caption n lands over field n. Adding or moving a field there
        /// means doing the same here.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            FooterFieldDatas HeaderDataList = new FooterFieldDatas();
            HeaderDataList.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ISSUED_SLIP"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            HeaderDataList.AddFooterField(0, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ISSUED_SLIP"]));
            int columnCounter = 0;
            HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["PNOTES_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["DUE_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACTUAL_DEBTOR"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ISSUED_TO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            // The six bank columns shift every later caption by six; for example, AMOUNT moves
            // from column 6 to column 12.
            if (fId.PrintBankInfo)
            {
                HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["BANK_CODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CHECK_BRANCH"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CHECK_CITY"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CHECK_DISTRICT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACCOUNT_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["SERIAL_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["STATEASNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["PAY_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["FX_TYPE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["FX_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, columnCounter++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["FX_DIFF"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            return HeaderDataList;
        }

        /// <summary>
        /// Three-row footer for each slip. Row 0 holds the total caption and the amount sums at the
        /// positions recorded by DoFillRCFieldsList, and rows 1 and 2 hold the average due values.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            FooterFieldDatas FooterDataList = new FooterFieldDatas();

            FooterDataList.AddFooterField(0, fColIndexAmount - 1, this.RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738)); //[2193]Slip Toplamı
            FooterDataList.AddFooterField(0, fColIndexAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                FooterDataList.AddFooterField(0, fColIndexFXAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                FooterDataList.AddFooterField(0, fColIndexFXDiff, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            // Rows 1 and 2 hold the average due day and date. The last running AVG_DUEDAY of the
            // slip's rows covers the whole slip.
            FooterDataList.AddFooterField(1, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["AVG_DUEDAY"]), 2);
            // Example: notes of 100 due in 10 days and 300 due in 30 days store 10 on the first
            // row and 25 on the second, so the footer shows 25.
            FooterDataList.AddFooterField(1, 1, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));
            FooterDataList.AddFooterField(2, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["AVG_DUEDATE"]), 2);
            FooterDataList.AddFooterField(2, 1, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            return FooterDataList;
        }

        #endregion

        /// <summary>
        /// Add refence full assemblies name 
        /// </summary>
        /// <param name="assemblyName"></param>
        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);
            // The VB code from DoGetCustomVBCode names constants of this catalog type, so its
            // assembly must be among the referenced ones.
            assemblyName.Add(typeof(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes).Assembly.FullName);
        }

        /// <summary>
        /// Custom VIsual Basic code function
        /// </summary>
        /// <returns></returns>
        protected override string DoGetCustomVBCode()
        {
            // Builds GetSlipUrl, which the ISSUED_SLIP field's Url expression calls with the row's
            // slip number and PNC_PLACE. Places C, T and E each pick a different issued-slip code,
            // and any other place yields an empty string.
            StringBuilder vbCode = new StringBuilder();

            vbCode.AppendLine("Public Function GetSlipUrl(slipNo As Object, PNCPlace As Object) As String");
            vbCode.AppendLine("  Dim result As String = \"\"");
            vbCode.AppendLine("  If (PNCPlace = \"C\") Then");
            vbCode.AppendLine("      result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_GIRO_SLIP_CODE, slipNo)");
            vbCode.AppendLine("  ElseIf (PNCPlace = \"T\") Then");
            vbCode.AppendLine("      result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_COLLECTION_SLIP_CODE, slipNo)");
            vbCode.AppendLine("  ElseIf (PNCPlace = \"E\") Then");
            vbCode.AppendLine("      result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_GUARANTEE_SLIP_CODE, slipNo)");
            vbCode.AppendLine("  End If");
            vbCode.AppendLine("  Return result");
            vbCode.AppendLine("End Function");
            return vbCode.ToString();
        }

        /// <summary>
        /// Fill rc field list. fields, formats and alignments.
        /// </summary>
        /// <param name="RFields"></param>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // Columns are numbered in the order they are added. Because the optional bank and FX
            // blocks shift later positions, the amount and FX indexes are captured as those fields
            // are added rather than fixed.
            int columnCounter = 0;
            CustomerPNotePOPS popCustPNote = new CustomerPNotePOPS();
            // The code id is set on the number item before that item is used to create the
            // PNOTES_NO field.
            popCustPNote["CheckPromissoryNoteNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO; //Müşteri Karşılıksız Çek No

            RFields.AddRCReportFieldWithPop("PNOTES_NO", columnCounter++, popCustPNote["CheckPromissoryNoteNumber"]).ColumnWidth = 70;

            RFields.AddRCReportDateField("DUE_DATE", columnCounter++, 7, 538); //[2669]Vade Tarihi
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", columnCounter++, 7, 536); //[2667]Borçlu

            RFields.AddRCReportTextField("ISSUED_TO", columnCounter++, 7, 690);//[3060] Verilen

            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", columnCounter++, 7, 539);//[2680]Banka
                RFields.AddRCReportTextField("CHECK_BRANCH", columnCounter++, 7, 1244);//1244-Şube
                RFields.AddRCReportTextField("CHECK_CITY", columnCounter++, 1365);//1365-İl
                RFields.AddRCReportTextField("CHECK_DISTRICT", columnCounter++, 1366);//1366-İlçe
                RFields.AddRCReportTextField("ACCOUNT_NO", columnCounter++, 7, 791); //791-Hesap No
                RFields.AddRCReportTextField("SERIAL_NO", columnCounter++, 7, 214); //Seri No
            }

            RFields.AddRCReportTextField("STATEASNAME", columnCounter++, 7, 691); //Durum
            RFields.AddRCReportDateField("PAY_DATE", columnCounter++, 7, 541);//[2671]Ödeme Tarihi

            // Example: with no bank info, AMOUNT gets 6, and in the FX case FX_AMOUNT gets 8 and
            // FX_DIFF gets 9, after FX_TYPE at 7.
            fColIndexAmount = columnCounter;
            RFields.AddRCReportFloatPointField("AMOUNT", columnCounter++, NDSType.Amount, 7, 544);//[1657]Tutar

            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", columnCounter++, 7, 560); //[2677]Döviz Tipi
                fColIndexFXAmount = columnCounter;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", columnCounter++, NDSType.Ratio, 7, 561); //[2678]Döviz Tutarı
                fColIndexFXDiff = columnCounter;
                RFields.AddRCReportFloatPointField("FX_DIFF", columnCounter++, NDSType.Ratio, 7, 562); //[2679]Kur Farkı
            }
            // The slip, average, month and place fields are added after the table columns, with an
            // extra true argument, and the slip header's caption row has no entries for them.
            // ISSUED_SLIP and MONTH_CODE feed the groupings, and AVG_DUEDAY and AVG_DUEDATE feed
            // the slip footer.
            RCReportField issuedSlipField = RFields.AddRCReportTextField("ISSUED_SLIP", columnCounter++, true, 7, 928);
            issuedSlipField.Url = "Code.GetSlipUrl(Fields!ISSUED_SLIP.Value, Fields!PNC_PLACE.Value)";//[928] Çek Listesi Slip No

            RFields.AddRCReportIntegerField("AVG_DUEDAY", columnCounter++, true, 7, 692); //[2988] Ağırlıklı Ortalama Vade Gün
            RFields.AddRCReportDateField("AVG_DUEDATE", columnCounter++, true, 7, 693); //[2989] Ağırlıklı Ortalama Vade Tarihi
            RFields.AddRCReportIntegerField("MONTH_CODE", columnCounter++, true, string.Empty);
            // PNC_PLACE must stay in the field list because the Url expression of ISSUED_SLIP
            // reads Fields!PNC_PLACE.
            RFields.AddRCReportTextField("PNC_PLACE", columnCounter++, true, string.Empty);
        }


        /// <summary>
        /// Get data related to report.
        /// </summary>
        /// <param name="dataParams"></param>
        /// <returns></returns>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The client database session wraps the whole query, and the data class is disposed
            // before the session closes.
            using (new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (PNotesListIssuedSlipReportDM dm = new PNotesListIssuedSlipReportDM(this))
                {
                    return dm.GetDataSet(this.GetReportData);
                }
            }
        }

        /// <summary>
        /// Fill grouping information.
        /// </summary>
        /// <param name="GInfo"></param>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            // The slip group takes index 0, so it is the outer group and the month group nests
            // inside it. The 2 and 3 passed to it match the two header rows and three footer rows
            // built by the slip builders.
            int gindex = 0;
            //General Code Grouping
            RCTableGroup rctGeneralCodeGroup = GInfo.AddNewTableGroup(gindex, 2, 3);
            rctGeneralCodeGroup.EnableToggling = true;
            rctGeneralCodeGroup.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            rctGeneralCodeGroup.GroupFooterDataList = CreateGeneralCodeFooterDataList();
            // Grouping on ISSUED_SLIP relies on GetDataSet sorting by MSEN.SC_VERB_NO first, so
            // each slip's rows are consecutive.
            rctGeneralCodeGroup.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["ISSUED_SLIP"]);
            gindex++;

            //Month Grouping
            if (fId.Order == OrderType.DueDate)
            {
                // This group has no header rows and one footer row. It is added only for due-date
                // order, because only then does the ORDER BY place one month's notes next to each
                // other within a slip.
                RCTableGroup rctMonthGroup = GInfo.AddNewTableGroup(gindex, 0, 1);
                rctMonthGroup.EnableToggling = true;
                rctMonthGroup.GroupFooterDataList = CreateMonthFooterDataList();
                rctMonthGroup.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["MONTH_CODE"]);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // Both counts are set after the base call, so these values replace whatever the base
            // set.
            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }

        /// <summary>
        /// Before report setup for base index. Initialize filter values.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // The as cast leaves fId null when the input is not an IFDOfPNotesListGeneral. Later
            // code reads fId.PrintBankInfo and fId.Order without a check, so this input type is a
            // precondition.
            fId = this.GetReportData.InputData as IFDOfPNotesListGeneral;
            using (FrBridgeGlobal fr_bGlobal = new FrBridgeGlobal())
            {
                // The field, header and footer builders read fG_V.FXSystem without a null check,
                // so this cast must yield an IGV.
                fG_V = fr_bGlobal.RCBasisClass as IGV;
            }
            using (var serviceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                var sParams = serviceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;
                // object.Equals against a char sets the flag only when Only_TL holds exactly the
                // char 'E'. Any other value, including null, leaves TL-only off.
                if (object.Equals(sParams.Only_TL, 'E'))
                {
                    fOnlyTL = true;
                }
            }

        }

        public PNotesListIssuedSlipReport(ReportData reportData, int reportId) : base(reportData, reportId) { }

        #region PNotesListIssuedSlipReportDM

        /// <summary>
        /// Provides queries and functionalities about custome pnote list report data manipulation.
        /// </summary>
        private class PNotesListIssuedSlipReportDM : PNotesCommonDM
        {
            /// <summary>
            /// Contains all the base report information and attributes on the base report.
            /// </summary>
            private RCBaseReport parentReport;
            /// <summary>
            /// Settings object read in the constructor. BankIntegrated decides the bank join and an
            /// ISSUED_TO branch, and FXSystem decides whether FX values are copied.
            /// </summary>
            private IGV fG_V;
            private string[] fvalues;

            /// <summary>
            /// Begins the set column rtm expression.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                // Must run before arrangeDataTableRTMColumns, since setColumnRTMExpression reads
                // fvalues 0 to 3; GetDataSet calls it near its start.
                List<LanguageResource> lrs = new List<LanguageResource>();
                lrs.Add(new LanguageResource(7, 576)); //[X]- Verildi
                lrs.Add(new LanguageResource(7, 578));  //[X]- Alındı
                lrs.Add(new LanguageResource(7, 580));  //[X]- Beklemede
                lrs.Add(new LanguageResource(7, 556));  //[X]- Tahsil Edildi
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lrs);
            }

            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                // STATEASNAME is a DataTable expression column, so its text is computed from each
                // row's STATE rather than stored.
                DataColumn stateAsNameColumn = new DataColumn("STATEASNAME", Type.GetType("System.String"));
                stateAsNameColumn.Expression = setColumnRTMExpression(dt.Columns["STATE"]); //DO NOT USE to arrange expression -> dt.columnName usage only;
                dt.Columns.Add(stateAsNameColumn);
                return dt;
            }

            /// <summary>
            /// Sets the column rtm expression.
            /// </summary>
            /// <param name="dc">The dc.</param>
            /// <returns></returns>
            private string setColumnRTMExpression(DataColumn dc)
            {
                // For any column other than STATE the expression is empty, which leaves the new
                // column as a plain column with no computation.
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                }

                return string.Empty;
            }

            private void PrepareResultDataTable(DataTable dt)
            {
                // Column names here must match the report field names from DoFillRCFieldsList.
                // RECEIVED_FROM and STATE have no report field; the report reaches STATE through
                // STATEASNAME.
                dt.Clear();
                dt.Columns.Add("PNOTES_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
                dt.Columns.Add("RECEIVED_FROM", typeof(string));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("ISSUED_SLIP", typeof(string));
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                // The 0.0 defaults give AMOUNT, FX_AMOUNT and FX_DIFF a value on rows that don't
                // set them, for example when FX values are not copied. FX_TYPE has no default.
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0.0;

                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0.0;

                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
                dt.Columns.Add("PNC_PLACE", typeof(string));
            }

            /// <summary>
            /// Keeps the owning report and reads the settings object the same way the report does.
            /// </summary>
            public PNotesListIssuedSlipReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal fr_bGlobal = new FrBridgeGlobal())
                {
                    this.fG_V = fr_bGlobal.RCBasisClass as IGV;
                }
            }
            /// <summary>
            /// Gets the data source.
            /// </summary>
            /// <param name="reportdata">The report data.</param>
            /// <returns></returns>
            public DataTable GetDataSet(Reporting.ReportData reportdata)
            {
                // This is a direct cast, so any other input type throws InvalidCastException here.
                IFDOfPNotesListGeneral iFD = (IFDOfPNotesListGeneral)reportdata.InputData;
                //Customer' PNote Issued Records
                DataTable dtData = new DataTable();
                DataTable dtResult = new DataTable();
                // The TL-only flag is read again from the module parameter, as in
                // DoBeforeReportSetup, and in this method it controls only whether FX values are
                // copied.
                bool onlyTL = false;
                beginSetColumnRTMExpression();
                using (var serviceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    var sParams = serviceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;
                    if (object.Equals(sParams.Only_TL, 'E'))
                    {
                        onlyTL = true;
                    }
                }

                using (IRCDBCommand idbc = this.DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // Each looked-up name gets an alias that the row loop reads: CVERENISIM for
                    // the giver, and CVERILENISIM, BVERILENISIM and MVERILENISIM for the receiver
                    // code looked up in three tables.
                    idbc.CommandText += "SELECT MSEN.*";
                    idbc.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    idbc.CommandText += ", C2.CARI_ISIM CVERILENISIM";


                    // BVERILENISIM and its join exist only with bank integration. The loop reads
                    // that column only in a branch that also requires BankIntegrated, so the
                    // column is present whenever it is read.
                    if (fG_V.BankIntegrated)
                    {
                        idbc.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }

                    idbc.CommandText += ", M1.HS_ADI MVERILENISIM";

                    //Müşteri Çek Senetten bilgiler alinir
                    idbc.CommandText += $" FROM {RCDBCoreLib.GetDBFromTable("MSEN")}";

                    // Outer joins keep notes whose giver or receiver code has no match. Their name
                    // columns are then null, and the loop's Assigned checks decide whether the raw
                    // code is used instead.
                    idbc.CommandText += $" LEFT OUTER JOIN {RCDBCoreLib.GetDBFromTable("CASABIT C1")} ON (C1.CARI_KOD = MSEN.SC_VERENK)";
                    idbc.CommandText += $" LEFT OUTER JOIN {RCDBCoreLib.GetDBFromTable("CASABIT C2")} ON (C2.CARI_KOD = MSEN.SC_VERILENK)";

                    if (fG_V.BankIntegrated)
                    {
                        idbc.CommandText += $" LEFT OUTER JOIN {RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2")} ON (B2.NETHESKODU = MSEN.SC_VERILENK)";
                    }

                    idbc.CommandText += $" LEFT OUTER JOIN {RCDBCoreLib.GetDBFromTable("MUPLAN M1")} ON (M1.HESAP_KODU = MSEN.SC_VERILENK)";

                    // The (1 = 1) term lets every later condition be appended as an AND clause.
                    // The bracket opened here is closed after ApplyFilter, so the filter's
                    // conditions fall inside it.
                    idbc.CommandText = idbc.CommandText + " WHERE ((1 = 1) ";

                    // When a slip number is given, only notes issued on that slip are read, and
                    // the number is bound as a parameter rather than written into the text.
                    if (RCCoreLib.Assigned(iFD.CPNGeneralCode))
                    {
                        idbc.CommandText = idbc.CommandText + " AND (MSEN.SC_VERB_NO = " + RCDBCoreLib.GetParam("ISSUEDSLIP") + ") ";

                        if (!idbc.Parameters.Contains(RCDBCoreLib.GetParam("ISSUEDSLIP")))
                        {
                            idbc.AddParameter("ISSUEDSLIP", DBTypeConvert.FromType(typeof(string)), iFD.CPNGeneralCode);
                        }
                    }
                    ApplyFilter(idbc, iFD, CPNTypes.CustomerPromisoryNotes);

                    idbc.CommandText += ")";

                    // The sort always starts with the slip number, which the grouping loop and the
                    // report's slip group both need. Example: CPNNumber order gives ",
                    // MSEN.SC_VERB_NO, MSEN.SC_NO, MSEN.VADETRH", and TrimStart then drops the
                    // leading comma.
                    string by = String.Empty;
                    by += ", MSEN.SC_VERB_NO";
                    if (iFD.Order == OrderType.CPNNumber)
                    {
                        by += ", MSEN.SC_NO, MSEN.VADETRH";
                    }
                    else if (iFD.Order == OrderType.DueDate)
                    {
                        by += ", MSEN.VADETRH, MSEN.SC_NO";
                    }
                    // Extra sort terms from ApplySort are appended after the slip and order keys,
                    // so they only order rows that tie on those keys.
                    string sort = ApplySort(iFD, CPNTypes.CustomerPromisoryNotes);
                    if (RCCoreLib.Assigned(sort))
                    {
                        by = by + ", " + sort;
                    }
                    if (RCCoreLib.Assigned(by))
                    {
                        idbc.CommandText = idbc.CommandText + " ORDER BY " + by.TrimStart(',');
                    }
                    dtData = this.Fill(idbc);
                }

                PrepareResultDataTable(dtResult);
                DataRow currentRow;
                double totalAmount = 0;
                double totalxAvgDate = 0;

                #region Data Grupping
                string groupSlip = string.Empty;
                // groupSlip starts as the first row's slip, so the first row does not count as a
                // change. With no rows the loop does nothing and the table returns with only its
                // columns.
                if (dtData.Rows.Count > 0) { groupSlip = dtData.Rows[0]["SC_VERB_NO"].ToString(); }
                foreach (DataRow row in dtData.Rows)
                {
                    // Slips are compared case-insensitively. On a change both running totals
                    // restart, so an average never mixes notes of two slips.
                    if (groupSlip.ToUpper() != row["SC_VERB_NO"].ToString().ToUpper())
                    {
                        totalAmount = 0;
                        totalxAvgDate = 0;
                        groupSlip = row["SC_VERB_NO"].ToString();
                    }
                    currentRow = dtResult.NewRow();
                    currentRow["PNOTES_NO"] = row["SC_NO"];
                    currentRow["DUE_DATE"] = row["VADETRH"];
                    currentRow["ACTUAL_DEBTOR"] = row["SC_ABORCLU"];
                    // RECEIVED_FROM becomes the code, a slash and the name when the giver name is
                    // assigned, else the code alone.
                    currentRow["RECEIVED_FROM"] = RCCoreLib.Assigned(row["CVERENISIM"].ToString()) ? row["SC_VERENK"].ToString() + "/" + row["CVERENISIM"].ToString() : row["SC_VERENK"];

                    // Holds the year and month (year * 100 + month), so due dates in the same month
                    // of different years get different codes.
                    currentRow["MONTH_CODE"] = Convert.ToDateTime(row["VADETRH"]).Year * 100 + Convert.ToDateTime(row["VADETRH"]).Month;
                    currentRow["ISSUED_SLIP"] = row["SC_VERB_NO"];
                    currentRow["PNC_PLACE"] = row["SC_YERI"];
                    // Receiver name choice: places T and E without SC_VERYCM "E" use the M1 name,
                    // and T and E with that flag use the bank name under bank integration. Every
                    // other row, including T and E with the flag when bank integration is off,
                    // uses the customer name. Each branch falls back to SC_VERILENK when its name
                    // is not assigned.
                    if ((row["SC_YERI"].ToString() == "T" || row["SC_YERI"].ToString() == "E") && row["SC_VERYCM"].ToString() != "E")
                    {
                        currentRow["ISSUED_TO"] = RCCoreLib.Assigned(row["MVERILENISIM"].ToString()) ? row["MVERILENISIM"] : row["SC_VERILENK"];
                    }
                    else if (fG_V.BankIntegrated && (row["SC_YERI"].ToString() == "T" || row["SC_YERI"].ToString() == "E"))
                    {
                        currentRow["ISSUED_TO"] = RCCoreLib.Assigned(row["BVERILENISIM"].ToString()) ? row["BVERILENISIM"] : row["SC_VERILENK"];
                    }
                    else
                    {
                        currentRow["ISSUED_TO"] = RCCoreLib.Assigned(row["CVERILENISIM"].ToString()) ? row["CVERILENISIM"] : row["SC_VERILENK"];
                    }
                    currentRow["STATE"] = row["SC_SONDUR"];
                    currentRow["PAY_DATE"] = row["SC_ODETRH"];

                    double VadeFarki = 0;
                    if (RCCoreLib.Assigned(row["SC_ODETRH"]) && RCCoreLib.Assigned(row["VADETRH"]))//Vade farkı sadece en son değer tarihi "Odeme Tarihi"
                    {
                        DateTime total = Convert.ToDateTime(row["SC_ODETRH"]);
                        TimeSpan difference = total.Subtract(Convert.ToDateTime(row["VADETRH"]));
                        VadeFarki = difference.Days;
                    }

                    if (RCCoreLib.Assigned(row["TUTAR"])) { Convert.ToDouble(row["TUTAR"]); }
                    // A TUTAR that is not assigned counts as 0, so it adds nothing to the slip's
                    // weighted average.
                    currentRow["AMOUNT"] = RCCoreLib.Assigned(row["TUTAR"]) ? Convert.ToDouble(row["TUTAR"]) : 0;
                    totalAmount = totalAmount + Convert.ToDouble(currentRow["AMOUNT"]);
                    // Adds amount times the days from today to the due date, which is negative
                    // once the note is overdue. VADETRH must hold a date here, because DBNull
                    // fails in Convert.ToDateTime.
                    totalxAvgDate = totalxAvgDate + Convert.ToDouble(currentRow["AMOUNT"]) * Convert.ToDateTime(row["VADETRH"]).Subtract(DateTime.Today).Days;
                    // Running weighted average, the sum of amount times days over the total
                    // amount. Example: 100 due in 10 days gives 1000/100 = 10, then adding 300 due
                    // in 30 days gives 10000/400 = 25. A zero or negative total yields 0, which
                    // makes the date below today.
                    currentRow["AVG_DUEDAY"] = totalAmount > 0 ? totalxAvgDate / totalAmount : 0;
                    // The average due date is today plus the average day count just stored on the
                    // row, read back as an integer.
                    currentRow["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(currentRow["AVG_DUEDAY"]));

                    // When this is skipped, FX_AMOUNT and FX_DIFF keep their 0.0 defaults and
                    // FX_TYPE stays empty.
                    if (!onlyTL && fG_V.FXSystem)
                    {
                        currentRow["FX_TYPE"] = row["DOVTIP"];
                        currentRow["FX_AMOUNT"] = row["DOVTUT"];
                        currentRow["FX_DIFF"] = row["KURFARKI"];
                    }


                    dtResult.Rows.Add(currentRow);
                }
                #endregion

                // Runs after all rows are added, and adds the state-name column to the same table
                // instance that is then returned.
                arrangeDataTableRTMColumns(dtResult);
                return dtResult;
            }
        }
        #endregion

    }
}
