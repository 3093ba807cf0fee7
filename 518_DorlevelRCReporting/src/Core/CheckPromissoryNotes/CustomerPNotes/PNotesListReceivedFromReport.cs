/*
 * Builds a report of customer promissory notes grouped by the party they were received from.
 * DoBeforeReportSetup loads the input data, the global settings object and the Only_TL module
 * flag. DoFillRCFieldsList then declares the columns and records where the amount and FX columns
 * fall, and the group header and footer builders place their cells by those positions, so the
 * fields must be filled before grouping is set up. DoGetDataTable hands the work to the nested
 * data class, which queries MSEN with name joins, writes one row per note and gives each party its
 * amount-weighted average due day. Rows are grouped by party and, when ordered by due date, also
 * by month.
 */
using System;
using System.Collections.Generic;
using Dorlevel.ReportingService;
using System.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using RCReporting.Common.CheckPromissoryNotes.PromissoryNotes;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using RCFRBridge;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Reporting.Style;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerPNotes
{
    public class PNotesListReceivedFromReport: RCStandardReport
    {
        /// <summary>
        /// Input Data...
        /// </summary>
        private IFDOfPNotesListGeneral fId;
        
        /// <summary>
        /// Verilen çek istenildiğinde global gereksinim duyendurumlar için...
        /// </summary>
        IGV fG_V;

        /// <summary>
        /// Set true in DoBeforeReportSetup when the Only_TL module parameter equals 'E', and false
        /// otherwise by default; while true, the FX columns, their captions and their footer sums
        /// are all left out.
        /// </summary>
        private bool fOnlyTL;

        /// <summary>
        /// Amount column index...
        /// </summary>
        private int fColIndexAmount;
        /// <summary>
        /// FX Amount column index...
        /// </summary>
        private int fColIndexFXAmount;
        /// <summary>
        /// FX Diff column index...
        /// </summary>
        private int fColIndexFXDiff;

        /// <summary>
        /// Builds the single footer row for the month group: a caption one column left of the
        /// amount column, then sums of AMOUNT and, when FX is shown, of FX_AMOUNT and FX_DIFF under
        /// their own columns.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas _createFooter = new FooterFieldDatas();
            // fColIndexAmount - 1 puts the caption directly left of the amount sum; with bank info
            // off the amount sits at index 6, so the caption goes in column 5.
            _createFooter.AddFooterField(0, fColIndexAmount - 1, this.RCRDLExpressionFactory.CreateCustomRDLExpression(7, 734));
            _createFooter.AddFooterField(0, fColIndexAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            
            // This three-part test must match the one in DoFillRCFieldsList; otherwise
            // fColIndexFXAmount and fColIndexFXDiff keep their default 0 and the sums would land
            // in the first column.
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                _createFooter.AddFooterField(0, fColIndexFXAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                _createFooter.AddFooterField(0, fColIndexFXDiff, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            
            return _createFooter;
        }


        /// <summary>
        /// Builds the two header rows for each party group: row 0 shows the RECEIVED_FROM caption,
        /// the party code and the party name; row 1 repeats the table column captions.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            FooterFieldDatas _createHeader = new FooterFieldDatas();
            _createHeader.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["RECEIVED_FROM"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            _createHeader.AddFooterField(0, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["RECEIVED_FROMCODE"]));
            _createHeader.AddFooterField(0, 2, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["RECEIVED_FROM"]));

            // The running _colIndex must walk the columns in exactly the order DoFillRCFieldsList
            // assigns field indexes, so each caption lands above its own column.
            int _colIndex = 0;
            _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["PNOTES_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["DUE_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACTUAL_DEBTOR"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ISSUED_TO"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            // Adds six captions, matching the six bank fields added under the same flag, which
            // shift every later column right by six.
            if (fId.PrintBankInfo)
            {
                _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["BANK_CODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CHECK_BRANCH"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CHECK_CITY"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CHECK_DISTRICT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACCOUNT_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["SERIAL_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["STATEASNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["PAY_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            

            // Same condition as the FX fields and footers, so the captions exist only when the FX
            // columns do.
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["FX_TYPE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["FX_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                _createHeader.AddFooterField(1, _colIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["FX_DIFF"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            return _createHeader;
        }

        /// <summary>
        /// Builds the three footer rows for each party group: row 0 holds the amount and FX sums,
        /// rows 1 and 2 the average due day and the average due date.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            FooterFieldDatas _createFooter = new FooterFieldDatas();

            // The caption sits one column left of the amount sum, using the index recorded while
            // the fields were filled.
            _createFooter.AddFooterField(0, fColIndexAmount - 1, this.RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));
            _createFooter.AddFooterField(0, fColIndexAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                _createFooter.AddFooterField(0, fColIndexFXAmount, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                _createFooter.AddFooterField(0, fColIndexFXDiff, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            _createFooter.AddFooterField(1, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["AVG_DUEDAY"]), 2);
            // Averaging works because the data class gives every row of a party the same
            // AVG_DUEDAY, so the group average equals that party's weighted value.
            _createFooter.AddFooterField(1, 1, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Avg));
            _createFooter.AddFooterField(2, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["AVG_DUEDATE"]), 2);
            _createFooter.AddFooterField(2, 1, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Avg));
            return _createFooter;
        }

        /// <summary>
        /// Declares the report columns in display order; the running index i is each column's
        /// position, and the positions of AMOUNT, FX_AMOUNT and FX_DIFF are saved for the footers.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int i = 0;

            
            CustomerPNotePOPS popCheckPNote = new CustomerPNotePOPS();
            // The note number column is tied to the customer note number catalog code through the
            // POPS entry.
            popCheckPNote["CheckPromissoryNoteNumber"].CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO;
            RFields.AddRCReportFieldWithPop("PNOTES_NO", i++, popCheckPNote["CheckPromissoryNoteNumber"]).ColumnWidth = 70;

            //... Due Date
            RFields.AddRCReportDateField("DUE_DATE", i++, 7, 538);

            RFields.AddRCReportTextField("ACTUAL_DEBTOR", i++, 7, 536);

            RFields.AddRCReportTextField("ISSUED_TO", i++, 7, 690);


            
            // The six bank columns appear only when the input asks for bank info; they push
            // STATEASNAME, PAY_DATE and AMOUNT from indexes 4, 5, 6 to 10, 11, 12.
            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", i++, 7, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", i++, 7, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", i++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", i++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", i++, 7, 791);
                RFields.AddRCReportTextField("SERIAL_NO", i++, 7, 214);
            }

            
            RFields.AddRCReportTextField("STATEASNAME", i++, 7, 691);

            //... Pay Date
            RFields.AddRCReportDateField("PAY_DATE", i++, 7, 541);

            //...Amount
            fColIndexAmount = i;
            RFields.AddRCReportFloatPointField("AMOUNT", i++, NDSType.Amount, 7, 544);


            
            // Records each FX column's index just before adding it, so the footers can sum under
            // the right column.
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", i++, 7, 560);
                fColIndexFXAmount = i;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", i++, NDSType.Price, 7, 561);
                fColIndexFXDiff = i;
                RFields.AddRCReportFloatPointField("FX_DIFF", i++, NDSType.Price, 7, 562);
            }

            

            // The fields from here on take indexes after the visible columns and are passed true;
            // they feed the group headers, footers and month grouping.
            RFields.AddRCReportTextField("RECEIVED_FROM", i++, true, 7, 565);

            RFields.AddRCReportTextField("RECEIVED_FROMCODE", i++, true, 7, 565);
            
            RFields.AddRCReportIntegerField("AVG_DUEDAY", i++, true, 7, 692);
            
            RFields.AddRCReportDateField("AVG_DUEDATE", i++, true, 7, 693);

            // MONTH_CODE is the grouping key of the month group, which is built only when ordering
            // by due date.
            RFields.AddRCReportIntegerField("MONTH_CODE", i++, true, "");
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The data class runs inside a client database session opened with the report's logon
            // detail and is disposed before the session ends.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (PNotesListReceivedFromReportDM dm = new PNotesListReceivedFromReportDM(this))
                {
                    return dm.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// Adds the party group first (group 0) and, only when ordering by due date, a nested month
        /// group (group 1).
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int _groupNo = 0;
            // The header list fills rows 0 and 1 and the footer list rows 0 to 2, in line with the
            // 2 and 3 passed here.
            RCTableGroup _generalGroup = GInfo.AddNewTableGroup(_groupNo, 2, 3);
            _generalGroup.EnableToggling = true;
            _generalGroup.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            _generalGroup.GroupFooterDataList = CreateGeneralCodeFooterDataList();
            // Groups on RECEIVED_FROM, the "code/name" text, so rows must arrive sorted by party
            // for each group to be contiguous; the query sorts on MSEN.SC_VERENK first.
            _generalGroup.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["RECEIVED_FROM"]);
            _groupNo++;

            // Only under due-date order are a party's rows sorted by VADETRH within the party,
            // which keeps each yyyymm MONTH_CODE contiguous.
            if (fId.Order == OrderType.DueDate)
            {
                // The month group has no header and one footer row, matching
                // CreateMonthFooterDataList.
                RCTableGroup _monthGroup = GInfo.AddNewTableGroup(_groupNo, 0, 1);
                _monthGroup.EnableToggling = true;
                _monthGroup.GroupFooterDataList = CreateMonthFooterDataList();
                _monthGroup.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["MONTH_CODE"]);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            // Overrides whatever the base call set for both table row counts with -1.
            footerRowDim.TableFooterRowCount = -1;

            footerRowDim.TableHeaderRowCount = -1;
        }

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            // fId stays null if the input data is not an IFDOfPNotesListGeneral, and later members
            // read it without a check.
            fId = GetReportData.InputData as IFDOfPNotesListGeneral;

            using (FrBridgeGlobal _frBridgeGlobal = new FrBridgeGlobal())
            {
                // The settings object is taken from the bridge inside the using block and kept
                // after the bridge is disposed.
                fG_V = _frBridgeGlobal.RCBasisClass as IGV;
            }

            using (RCServiceFactory<IPageBLLManager> _host = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                MSenParDAL _custSen = _host.Channel.GetModuleParameter(LogonDetail.currentLogonDetail,
                    Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;
                // Only the 'E' value switches fOnlyTL on; any other value leaves it false.
                if (_custSen.Only_TL.Equals('E'))
                {
                    fOnlyTL = true;
                }
            }
        }


        public PNotesListReceivedFromReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Builds the flat report table. One row per promissory note received, with the party's
        /// averages.
        /// </summary>
        private class PNotesListReceivedFromReportDM : PNotesCommonDM
        {
            /// <summary>
            /// Global settings read by this class itself; BankIntegrated changes the query and the
            /// ISSUED_TO choice, and FXSystem decides whether FX values are copied.
            /// </summary>
            IGV G_V;

            RCBaseReport parentReport;

            /// <summary>
            /// Holds the four resource strings shown for the four STATE codes;
            /// beginSetColumnRTMExpression must fill it before the STATEASNAME column is built.
            /// </summary>
            String[] fvalues;


            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> lrlist = new List<LanguageResource>();
                lrlist.Add(new LanguageResource(7, 576));
                lrlist.Add(new LanguageResource(7, 578));
                lrlist.Add(new LanguageResource(7, 580));
                lrlist.Add(new LanguageResource(7, 556));
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lrlist);
            }

            /// <summary>
            /// Adds STATEASNAME as an expression column over STATE, so its text is computed from
            /// STATE rather than stored in each row.
            /// </summary>
            DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn dc = new DataColumn("STATEASNAME", typeof(String));
                dc.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dc);
                return dt;
            }

            /// <summary>
            /// Returns a key-value expression that maps 'B', 'O', 'P', 'I' to fvalues[0] to
            /// fvalues[3] in that order, with an empty string for other values; any column not
            /// named STATE gets an empty expression.
            /// </summary>
            string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                }
                return string.Empty;
            }


            /// <summary>
            /// Clears rows and adds the result columns; amount and FX columns default to 0 so rows
            /// that skip the FX assignments still hold numbers.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("PNOTES_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
                dt.Columns.Add("RECEIVED_FROM", typeof(string));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("RECEIVED_FROMCODE", typeof(string));
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0d;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }

            public PNotesListReceivedFromReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;

                using (FrBridgeGlobal _frBridgeGlobal = new FrBridgeGlobal())
                {
                    G_V = _frBridgeGlobal.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// Runs the query, turns each MSEN row into a result row with party, issued-to and
            /// weighted-average values, copies each party's final average to all its rows, and adds
            /// the state text column last.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                IFDOfPNotesListGeneral _input = (IFDOfPNotesListGeneral)reportdata.InputData;

                

                DataTable odt = new DataTable();
                DataTable dt = new DataTable();

                // The data class reads Only_TL again itself; _onlyTL decides whether FX values are
                // copied into rows.
                bool _onlyTL = false;
                // Loads the state texts now, because arrangeDataTableRTMColumns at the end depends
                // on them.
                beginSetColumnRTMExpression();

                using (RCServiceFactory<IPageBLLManager> _host = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    MSenParDAL _custSen = _host.Channel.GetModuleParameter(LogonDetail.currentLogonDetail,
                        Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;
                    if (_custSen.Only_TL.Equals('E'))
                    {
                        _onlyTL = true;
                    }
                }


                using (IRCDBCommand msenCom = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    #region Prepare Query
                    msenCom.CommandText += "SELECT MSEN.*";

                    //... Verenin ismini çekebilmek için overwrite Katalog...
                    msenCom.CommandText += ", C1.CARI_ISIM CVERENISIM";

                    //... Verilenin ismini çekebilmek için overwrite Katalog...
                    msenCom.CommandText += ", C2.CARI_ISIM CVERILENISIM";

                    //... Verilenin ismini çekebilmek için overwrite Katalog...
                    if (G_V.BankIntegrated)
                    {
                        // The B2 name is selected only when its join is added below under the same
                        // flag; the ISSUED_TO code reads BVERILENISIM under that same flag.
                        msenCom.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    }

                    //... Verilenin ismini çekebilmek için overwrite Katalog...
                    msenCom.CommandText += ", M1.HS_ADI MVERILENISIM";


                    // C1 and C2 are joined on the party codes SC_VERENK and SC_VERILENK, and M1
                    // and B2 on SC_VERILENK; each is a left join, so notes without a match still
                    // return with null names.
                    msenCom.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MSEN");
                    #region Joins


                    //... Verendeki Carinin bilgilerini almak için Overwrite Ederken Cekiyorum...
                    msenCom.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MSEN.SC_VERENK)";

                    //... Verilendeki Carinin bilgilerini almak için Overwrite Ederken Cekiyorum...
                    msenCom.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MSEN.SC_VERILENK)";

                    //... Verilendeki Bankanın bilgilerini almak için Overwrite Ederken Cekiyorum...
                    if (G_V.BankIntegrated)
                    {
                        msenCom.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MSEN.SC_VERILENK)";
                    }

                    //... Verilendeki Muhasebe hesabının bilgilerini almak için Overwrite Ederken Cekiyorum...
                    msenCom.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MSEN.SC_VERILENK)";


                    #endregion
                    // The opening parenthesis is closed after ApplyFilter, and (1 = 1) lets every
                    // appended condition begin with AND.
                    msenCom.CommandText += " WHERE ((1 = 1) ";
                    if (RCCoreLib.Assigned(_input.CPNGeneralCode))
                    {
                        msenCom.CommandText += " AND (MSEN.SC_VERENK = " + RCDBCoreLib.GetParam("RECEIVEDFROMCODE") + ") ";
                        // The parameter is added only if the command does not already carry it, so
                        // the same name is never added twice.
                        if (!msenCom.Parameters.Contains(RCDBCoreLib.GetParam("RECEIVEDFROMCODE")))
                                msenCom.AddParameter("RECEIVEDFROMCODE", DBTypeConvert.FromType(typeof(string)), _input.CPNGeneralCode);
                    }

                    //... Apply Filter...
                    ApplyFilter(msenCom, _input, CPNTypes.CustomerPromisoryNotes);
                    msenCom.CommandText += ")";

                    string strSort = string.Empty;

                    // SC_VERENK always sorts first so each party's rows are contiguous, as the
                    // reset loop, the backward pass and the party group all require; the leading
                    // ", " is stripped by TrimStart before use.
                    strSort += ", MSEN.SC_VERENK";
                    //... Apply Order By...
                    if (_input.Order == OrderType.CPNNumber)
                    {
                        strSort += ", MSEN.SC_NO, MSEN.VADETRH";
                    }
                    else if (_input.Order == OrderType.DueDate)
                    {
                        strSort += ", MSEN.VADETRH, MSEN.SC_NO";
                    }

                    string _strSort = ApplySort(_input, CPNTypes.CustomerPromisoryNotes);

                    if (RCCoreLib.Assigned(_strSort))
                    {
                        strSort = strSort + ", " + _strSort;
                    }

                    if (RCCoreLib.Assigned(strSort))
                    {
                        msenCom.CommandText += " ORDER BY " + strSort.TrimStart(',');
                    }
                    #endregion

                    odt = Fill(msenCom);
                }

                #region Form Data Table

                PrepareResultDataTable(dt);
                DataRow dr;

                // Running totals for the current party: _totalAmount sums amounts and _totalDueDay
                // sums amount times days from today to the due date.
                double _totalAmount = 0;
                double _totalDueDay = 0;
                double _dueDay = 0;
                string _receivedCode = string.Empty;
                // Seeds the current party from the first row; with no rows the loop and the
                // backward pass both do nothing.
                if (odt.Rows.Count > 0)
                {
                    _receivedCode = odt.Rows[0]["SC_VERENK"].ToString();
                }

                foreach (DataRow row in odt.Rows)
                {
                    // The party change test ignores case; on a new party the running totals
                    // restart from zero.
                    if (_receivedCode.ToUpper() != row["SC_VERENK"].ToString().ToUpper())
                    {
                        _totalAmount = 0;
                        _totalDueDay = 0;
                        _dueDay = 0;
                        _receivedCode = row["SC_VERENK"].ToString();
                    }

                    

                    dr = dt.NewRow();
                    dr["PNOTES_NO"] = row["SC_NO"];
                    dr["DUE_DATE"] = row["VADETRH"];
                    dr["ACTUAL_DEBTOR"] = row["SC_ABORCLU"];
                    // With a name the value reads "code/name", without one it is the bare code;
                    // this text is what the party group groups on.
                    dr["RECEIVED_FROM"] = RCCoreLib.Assigned(row["CVERENISIM"].ToString()) ? row["SC_VERENK"].ToString() + "/" + row["CVERENISIM"].ToString() : row["SC_VERENK"];
                    // Holds year and month as yyyymm, so the same month of different years stays apart.
                    dr["MONTH_CODE"] = Convert.ToDateTime(row["VADETRH"]).Year * 100 + Convert.ToDateTime(row["VADETRH"]).Month;
                    dr["RECEIVED_FROMCODE"] = row["SC_VERENK"];

                    // Chooses ISSUED_TO: for SC_YERI "T" or "E" with SC_VERYCM not "E" the M1
                    // account name; for SC_YERI "T" or "E" otherwise, when bank integrated, the B2
                    // name; else the C2 name; each falls back to the raw SC_VERILENK code when the
                    // name is empty.
                    if ((row["SC_YERI"].ToString() == "T" || row["SC_YERI"].ToString() == "E") && row["SC_VERYCM"].ToString() != "E")
                    {
                        dr["ISSUED_TO"] = RCCoreLib.Assigned(row["MVERILENISIM"].ToString()) ? row["MVERILENISIM"] : row["SC_VERILENK"];
                    }
                    else if (G_V.BankIntegrated && (row["SC_YERI"].ToString() == "T" || row["SC_YERI"].ToString() == "E"))
                    {
                        dr["ISSUED_TO"] = RCCoreLib.Assigned(row["BVERILENISIM"].ToString()) ? row["BVERILENISIM"] : row["SC_VERILENK"];
                    }
                    else
                    {
                        dr["ISSUED_TO"] = RCCoreLib.Assigned(row["CVERILENISIM"].ToString()) ? row["CVERILENISIM"] : row["SC_VERILENK"];
                    }

                    dr["STATE"] = row["SC_SONDUR"];

                    dr["PAY_DATE"] = row["SC_ODETRH"];



                    _dueDay = 0;
                    if (RCCoreLib.Assigned(row["SC_ODETRH"]) && RCCoreLib.Assigned(row["VADETRH"]))
                    {
                        DateTime vDate = Convert.ToDateTime(row["SC_ODETRH"]);
                        TimeSpan due = vDate.Subtract(Convert.ToDateTime(row["VADETRH"]));
                        _dueDay = due.Days;
                    }

                    // An unassigned TUTAR becomes 0, so it adds nothing to either running total.
                    dr["AMOUNT"] = RCCoreLib.Assigned(row["TUTAR"]) ? Convert.ToDouble(row["TUTAR"]) : 0;

                    _totalAmount = _totalAmount + Convert.ToDouble(dr["AMOUNT"]);
                    // Weights days-to-due by amount: notes of 1000 due in 10 days and 3000 due in
                    // 30 days give 10000 + 90000 = 100000 over 4000, an average of 25 days.
                    _totalDueDay = _totalDueDay + (Convert.ToDouble(dr["AMOUNT"]) * (Convert.ToDateTime(row["VADETRH"]).Subtract(DateTime.Today).Days));
                    // Each row first holds the running average for its party so far; after the
                    // loop every row of the party is given the party's final average.
                    // A zero or negative running total gives 0 instead of dividing.
                    dr["AVG_DUEDAY"] = _totalAmount > 0 ? _totalDueDay / _totalAmount : 0;
                    // The average date is today moved forward by the average day count, so a
                    // result of 25 gives a date 25 days ahead and a negative one gives a past
                    // date.
                    dr["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(dr["AVG_DUEDAY"]));

                    // FX values are copied only when the FX system is on and not only-TL;
                    // otherwise the columns keep their 0 defaults and FX_TYPE stays null.
                    if (!_onlyTL && G_V.FXSystem)
                    {
                        dr["FX_TYPE"] = row["DOVTIP"];
                        dr["FX_AMOUNT"] = row["DOVTUT"];
                        dr["FX_DIFF"] = row["KURFARKI"];
                    }
                    dt.Rows.Add(dr);
                }

                // The last row of each party holds its amount-weighted average; copy it to the
                // party's other rows so the footer average gives that value.
                string _lastCode = null;
                object _avgDay = null;
                object _avgDate = null;
                // Walks from the last row back; the first row met for each party is its last row,
                // which holds the full average. In the example above, the second row's 25 is
                // copied over the first row's running value of 10.
                for (int k = dt.Rows.Count - 1; k >= 0; k--)
                {
                    DataRow r = dt.Rows[k];
                    string _code = r["RECEIVED_FROMCODE"].ToString().ToUpper();
                    // The ToUpper comparison matches the case-insensitive party change test in the
                    // building loop.
                    if (_code != _lastCode)
                    {
                        _lastCode = _code;
                        _avgDay = r["AVG_DUEDAY"];
                        _avgDate = r["AVG_DUEDATE"];
                    }
                    else
                    {
                        r["AVG_DUEDAY"] = _avgDay;
                        r["AVG_DUEDATE"] = _avgDate;
                    }
                }
                
                
                #endregion

                // Added after every row is filled, since STATEASNAME is computed from STATE when
                // read and needs no stored value.
                arrangeDataTableRTMColumns(dt);

                return dt;
            }
        }
  }
}
