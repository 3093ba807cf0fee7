/*
 * Builds a tabular report of customer promissory notes, grouped by the recipient code and, when
 * the order is by due date, subgrouped by due month. DoBeforeReportSetup stores the input filter
 * object, the global settings object and the module's only-TL flag. DoFillRCFieldsList lays out
 * the columns from those values and records where the amount and FX columns land. The group header
 * and footer builders then place captions and sums at those recorded indices. DoGetDataTable opens
 * a client database session and hands off to the nested data manager, which queries MSEN and fills
 * each row, including running per-recipient averages of days to the due date.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dorlevel.ReportingService;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Forerunner;
using Dorlevel.WCF;
using RCFRBridge;
using RCReporting.Common.CheckPromissoryNotes.PromissoryNotes;
using Dorlevel.Reporting.Style;
using Dorlevel.WCF.WFDMService;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Reporting.Grouping;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerPNotes
{
    /// <summary>
    /// Müşteri Senetleri Listesi (Cirolu) Report Class
    /// </summary>
    public class PNotesListIssuedToReport : RCStandardReport
    {
        #region Define Report Object Encapsulated Report Runtime Information Fields

        /// <summary>
        /// IFDOfPNotesListGeneral null olamaz
        /// </summary>
        private IFDOfPNotesListGeneral fId;

        /// <summary>
        /// Global settings object taken from FrBridgeGlobal; its FXSystem flag helps decide whether
        /// the FX columns and their footer sums exist.
        /// </summary>
        private IGV fG_V;

        /// <summary>
        /// Set to true in DoBeforeReportSetup when the module parameter Only_TL equals 'E'; when
        /// true, the FX columns are left out of the layout.
        /// </summary>
        private bool fOnlyTL;

        /// <summary>
        /// Column index of AMOUNT, recorded by DoFillRCFieldsList. The footers put their sums here
        /// and their caption one column to the left. Without bank info, AMOUNT follows PNOTES_NO,
        /// DUE_DATE, ACTUAL_DEBTOR, RECEIVED_FROM, STATEASNAME and PAY_DATE, so it is 6. With bank
        /// info, six more columns come first and it is 12.
        /// </summary>
        private int fColIndexAmount;

        /// <summary>
        /// Index of FX_AMOUNT. It is assigned only when the FX columns are added, and the footers
        /// read it only under that same condition.
        /// </summary>
        private int fColIndexFXAmount;

        /// <summary>
        /// Index of FX_DIFF, assigned and read under the same FX condition as fColIndexFXAmount.
        /// </summary>
        private int fColIndexFXDiff;

        #endregion

        #region Page Template Methods
        /// <summary>
        /// Create Month Section For Table Grouping
        /// </summary>
        /// <returns></returns>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            // One-row footer for the month subgroup: a caption, the AMOUNT sum and, when FX
            // columns exist, the FX sums.
            FooterFieldDatas FDT = new FooterFieldDatas();

            // The caption lands in the column just before AMOUNT, which is PAY_DATE because AMOUNT
            // is added right after it.
            FDT.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 734));
            FDT.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            // This must stay the same condition used in DoFillRCFieldsList. Otherwise the FX
            // indices keep their default 0, and the sums would be placed over the first column.
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                // The FX_AMOUNT sum goes into the column index recorded when that column was
                // added.
                FDT.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                FDT.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            // The returned list is assigned to the month group's footer in
            // DoFillGroupingInformation.
            return FDT;
        }

        /// <summary>
        /// Create General Code Header For Table Grouping
        /// </summary>
        /// <returns></returns>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            // Row 0 shows the ISSUED_TO caption, then the recipient code and name in columns 1 and
            // 2. Row 1 repeats every visible column caption inside each recipient group, while the
            // table-level header row count is set to -1 in DoFillHeaderFooterRowCounts.
            FooterFieldDatas FDT = new FooterFieldDatas();

            //Genel Kod (Caption)
            FDT.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_TO"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            //Genel Kod (General Code)
            FDT.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ISSUED_TOCODE"]));
            //Genel Kod (General Code Name)
            FDT.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ISSUED_TO"]));

            // i steps through row 1 in the same order and under the same conditions as
            // DoFillRCFieldsList, so each caption sits above its column. Adding, removing or
            // reordering a column means changing both methods.
            int i = 0;

            //Senet No
            FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PNOTES_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            //Vade Tarihi
            FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DUE_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            //Borçlu
            FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACTUAL_DEBTOR"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            //Veren Kodu
            FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["RECEIVED_FROM"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            //Banka Bilgileri
            if (fId.PrintBankInfo)
            {
                //Banka
                FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["BANK_CODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                //Şube
                FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_BRANCH"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                //İl
                FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_CITY"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                //İlçe
                FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_DISTRICT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                //Hesap No
                FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACCOUNT_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                //Seri No
                FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SERIAL_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            //Yeri
            FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["STATEASNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            //Ödeme Tarihi
            FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PAY_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            //Tutar
            FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            //Döviz
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                //Döviz Tipi
                FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_TYPE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                //Döviz Tutarı
                FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                //Kur Farkı
                FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_DIFF"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            //Düzenlendiği Yer
            FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PLACE"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            //Düzenlendiği Tarih
            FDT.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUEDDATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            // Becomes TG1.GroupHeaderDataList, so it is built once per grouping setup.
            return FDT;
        }


        /// <summary>
        /// Create General Code Footer For Table Grouping
        /// </summary>
        /// <returns></returns>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            // Footer of the recipient group. Row 0 holds the totals, laid out like the month
            // footer but with a different caption resource. Rows 1 and 2 show the average due day
            // and the average due date.
            FooterFieldDatas FDT = new FooterFieldDatas();

            //Genel Kod Toplam (Sum by Row)
            FDT.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));
            // Sums AMOUNT over every row of the recipient group, across all of its month
            // subgroups.
            FDT.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            // Same FX condition as the column layout, so fColIndexFXAmount and fColIndexFXDiff are
            // only read after they have been set.
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                FDT.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                FDT.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            FDT.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // Last over the group's rows of the running average that GetDataSet stored on each row.
            FDT.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            // Last again: AVG_DUEDATE on the last row is today plus the full-group average day
            // count, so it describes the whole recipient.
            FDT.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            FDT.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

            // Assigned to TG1.GroupFooterDataList by DoFillGroupingInformation.
            return FDT;
        }
        #endregion

        #region Report Template Methods

        /// <summary>
        /// Reportdaki kolonlarin olusturulmasi ve parametrelerinin verilmesi
        /// </summary>
        /// <param name="RFields">RCReport Field , pop ve width degerlerini olusturmak icin.</param>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // i is the running column index, so the order of the calls below sets the table
            // layout. The later fields passed an extra true argument (ISSUED_TO, ISSUED_TOCODE,
            // AVG_DUEDAY, AVG_DUEDATE, MONTH_CODE) are the values read by the group headers,
            // footers and grouping keys.
            int i = 0; //Column Index
            CustomerPNotePOPS cp = new CustomerPNotePOPS();

            // The code ID is assigned on the pop before the field is built from it, so the field
            // uses the customer note number code.
            cp["CheckPromissoryNoteNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO;
            RFields.AddRCReportFieldWithPop("PNOTES_NO", i++, cp["CheckPromissoryNoteNumber"]).ColumnWidth = 70;

            RFields.AddRCReportDateField("DUE_DATE", i++, 7, 538);

            RFields.AddRCReportTextField("ACTUAL_DEBTOR", i++, 7, 536);

            RFields.AddRCReportTextField("RECEIVED_FROM", i++, 7, 565);


            // Reads fId, so DoBeforeReportSetup must already have set it. These six columns shift
            // AMOUNT and everything after it right by six.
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

            RFields.AddRCReportDateField("PAY_DATE", i++, 7, 541);

            // Records the index before i++ so it points at AMOUNT. Example: with bank info the
            // index is 12, and the footer caption goes to 11.
            fColIndexAmount = i; //Bunu yaptim cunku amount field i guncelleyince group footerlari da  duzelmek icin sanki cok ugras verir gibi geldi
            RFields.AddRCReportFloatPointField("AMOUNT", i++, Dorlevel.Data.NDSType.Amount, 7, 544);

            //Bunu yaptim cunku fieldlari acip form uzerinden kapatinca report da da kapali oluyor
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                // FX_TYPE takes the column right after AMOUNT, with FX_AMOUNT and FX_DIFF
                // following. The last two indices are stored for the footer sums.
                RFields.AddRCReportIntegerField("FX_TYPE", i++, 7, 560);

                fColIndexFXAmount = i;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", i++, Dorlevel.Data.NDSType.CurAmount, 7, 561);

                fColIndexFXDiff = i;
                RFields.AddRCReportFloatPointField("FX_DIFF", i++, Dorlevel.Data.NDSType.CurAmount, 7, 562);
            }


            RFields.AddRCReportTextField("PLACE", i++, 7, 540);

            RFields.AddRCReportDateField("ISSUEDDATE", i++, 7, 542);

            // ISSUED_TO and ISSUED_TOCODE feed the recipient group header, and ISSUED_TOCODE is
            // also the outer grouping key.
            RFields.AddRCReportTextField("ISSUED_TO", i++, true, 7, 690);

            RFields.AddRCReportTextField("ISSUED_TOCODE", i++, true, 7, 690);

            // AVG_DUEDAY and AVG_DUEDATE hold running values per row, and the recipient footer
            // takes the Last of each.
            RFields.AddRCReportIntegerField("AVG_DUEDAY", i++, true, 7, 692);

            RFields.AddRCReportDateField("AVG_DUEDATE", i++, true, 7, 693);

            // MONTH_CODE has an empty caption. It serves only as the key of the month subgroup.
            RFields.AddRCReportIntegerField("MONTH_CODE", i++, true, string.Empty);
        }

        /// <summary>
        /// Datatable'in doldugu yer
        /// </summary>
        /// <param name="dataParams">DataParameterCollection</param>
        /// <returns></returns>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The client DB session wraps the data fetch with the report's logon detail and is
            // disposed once the table has been returned. The data manager is disposed at the same
            // point.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                // The report passes itself as the parent. GetDataSet reads the filter object
                // directly from GetReportData.
                using (PNotesListIssuedToReportDM DM = new PNotesListIssuedToReportDM(this))
                    return DM.GetDataSet(GetReportData);
            }
        }

        /// <summary>
        /// Report Grouping Information Object
        /// </summary>
        /// <param name="GInfo"></param>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            // The base grouping is applied first, and the two table groups are added after it.
            base.DoFillGroupingInformation(GInfo);
            // gridx is the group level: 0 for the recipient group and 1 for the month subgroup.
            int gridx = 0;

            // The outer group is keyed on the recipient code, the same key on which the running
            // averages in GetDataSet reset.
            RCTableGroup TG1 = GInfo.AddNewTableGroup(gridx, 2, 3);
            // The header and footer lists are built here, using the column indices that
            // DoFillRCFieldsList recorded.
            TG1.EnableToggling = true;
            TG1.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            TG1.GroupFooterDataList = CreateGeneralCodeFooterDataList();
            TG1.Grouping.GroupingFieldsList.Add(RCReportFieldList["ISSUED_TOCODE"]);

            gridx++;
            // A month subgroup is added only for due-date order. That is the only order in which
            // GetDataSet sorts by VADETRH right after the recipient code.
            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup TG2 = GInfo.AddNewTableGroup(gridx, 0, 1);
                TG2.EnableToggling = true;
                TG2.GroupFooterDataList = CreateMonthFooterDataList();
                TG2.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        /// <summary>
        /// Grup Başlık ve Alt bilgileri ile ilgilenen bölüm.Başlık için Header Alt için Footer hakkında iş yapılır.
        /// </summary>
        /// <param name="footerRowDim"></param>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // After the base call, both table-level counts are overridden to -1. The column
            // captions instead come from row 1 of each recipient group header.
            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }

        /// <summary>
        /// Rapor oluşturulmadan başlamadan yapılan işlemler
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            // The base setup runs first, then the fields that every later template method reads
            // are set.
            base.DoBeforeReportSetup();

            // The 'as' cast yields null when InputData has a different type. The field's summary
            // requires a non-null value, because the field list and group builders read
            // PrintBankInfo and Order directly.
            fId = GetReportData.InputData as IFDOfPNotesListGeneral;

            // Only the IGV reference is kept. The bridge object itself is disposed as soon as the
            // using statement ends.
            using (FrBridgeGlobal gv = new FrBridgeGlobal())
                fG_V = gv.RCBasisClass as IGV;

            using (RCServiceFactory<IPageBLLManager> service = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // Reads the customer-notes module parameters through the service channel. Only the
                // value 'E' sets fOnlyTL, and any other value leaves it as it was.
                MSenParDAL i = service.Channel.GetModuleParameter(Dorlevel.Database.LogonDetail.currentLogonDetail,
                    Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;
                if (i.Only_TL.Equals('E'))
                    fOnlyTL = true;
            }
        }

        /// <summary>
        /// Passes the report data and ID to the base class. All setup happens in the overridden
        /// template methods.
        /// </summary>
        public PNotesListIssuedToReport(Dorlevel.Reporting.ReportData reportData, int reportId) : base(reportData, reportId)
        {
        }

        #endregion

        #region Table adapter

        #region PNotesListIssuedToReportDM for DataSource

        /// <summary>
        /// Data manager for this report. From PNotesCommonDM it uses DBConnection, ApplyFilter,
        /// ApplySort and Fill to build the query and run it, then reshapes the result into the
        /// report's column set.
        /// </summary>
        private class PNotesListIssuedToReportDM : PNotesCommonDM
        {
            private IGV G_V;
            private RCBaseReport parentReport;

            #region "SC_DURUM" alanı için ters gönderme işlemi sırasında bir balance isi fix:

            /// <summary>
            /// Four localized texts filled by beginSetColumnRTMExpression. setColumnRTMExpression
            /// pairs them by position with the state codes 'B', 'O', 'P' and 'I', so they must be
            /// loaded first.
            /// </summary>
            private string[] fvalues;

            private void beginSetColumnRTMExpression()
            {
                // The order of this list decides which text each state code shows, since fvalues
                // is read by index in that pairing.
                System.Collections.Generic.List<LanguageResource> langStrList = new System.Collections.Generic.List<LanguageResource>
                {
                    new LanguageResource(7, 576),
                    new LanguageResource(7, 578),
                    new LanguageResource(7, 580),
                    new LanguageResource(7, 556)
                };

                // Loaded with the current logon detail, so the texts follow that session's
                // language.
                fvalues = LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, langStrList);
            }

            //Bunu sebebi CRYSTAL REPORTLARDA if then else cok cirkin ve super uzun hala getiriyor
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                // STATEASNAME is an ADO.NET expression column, so each row's text is computed from
                // its STATE value rather than being stored. It is added after the rows are filled.
                DataColumn dc = new DataColumn("STATEASNAME", typeof(string));
                dc.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dc);

                return dt;
            }

            /// <summary>
            /// "SC_DURUM" alanı için ters gönderme işlemi sırasında bir balance işi fix
            /// </summary>
            /// <param name="dc"></param>
            /// <returns></returns>
            private string setColumnRTMExpression(DataColumn dc)
            {
                // Only the STATE column gets a key-to-text mapping. Any other column gets an empty
                // string back.
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("STATE",
                        new[]
                        {
                            'B', 'O', 'P', 'I'
                        },
                        new[]
                        {
                            fvalues[0], fvalues[1], fvalues[2], fvalues[3]
                        },
                        "");
                }

                return string.Empty;
            }
            #endregion

            /// <summary>
            /// Defines the result schema after clearing any rows. AMOUNT, FX_AMOUNT and FX_DIFF
            /// default to 0, so rows where FX values are never set still sum correctly. FX_TYPE has
            /// no default and stays DBNull in that case.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("PNOTES_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
                dt.Columns.Add("RECEIVED_FROM", typeof(string));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("ISSUED_TOCODE", typeof(string));
                dt.Columns.Add("ISSUEDDATE", typeof(DateTime));
                dt.Columns.Add("PLACE", typeof(string));
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }

            /// <summary>
            /// Keeps its own IGV reference, taken the same way the report does, for the bank and FX
            /// checks in GetDataSet.
            /// </summary>
            public PNotesListIssuedToReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal gv = new FrBridgeGlobal())
                    G_V = gv.RCBasisClass as IGV;
            }

            /// <summary>
            /// Loads the state texts and the only-TL flag, runs the filtered and sorted MSEN query,
            /// copies each row into the report schema while keeping per-recipient running averages,
            /// and finally adds the STATEASNAME column.
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                #region Define Local Data

                // A direct cast, so an input of the wrong type throws InvalidCastException here.
                IFDOfPNotesListGeneral FD = (IFDOfPNotesListGeneral)reportdata.InputData;
                DataTable dt_Result = new DataTable();
                DataTable dt = new DataTable();
                bool isOnlyTL = false;

                #region "SC_DURUM" alanı için ters gönderme işlemi sırasında bir balance isi fix:
                // Must run before arrangeDataTableRTMColumns at the end, which builds the
                // expression from fvalues.
                beginSetColumnRTMExpression();

                #endregion

                // Reads Only_TL on its own here, separately from fOnlyTL. It decides whether FX
                // values are copied into the rows.
                using (RCServiceFactory<IPageBLLManager> service =
               BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    MSenParDAL i = service.Channel.GetModuleParameter(Dorlevel.Database.LogonDetail.currentLogonDetail,
                        Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;
                    if (i.Only_TL.Equals('E'))
                        isOnlyTL = true;
                }
                #endregion

                #region Build SQL Query
                using (IRCDBCommand DBCommand = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // Every join is a LEFT OUTER JOIN, so notes with no matching customer, bank or
                    // account record are still returned, just with empty name columns.
                    DBCommand.CommandText += "SELECT MSEN.*";
                    DBCommand.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    DBCommand.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    // BVERILENISIM is selected only when BankIntegrated. The row loop reads it
                    // only under that same flag.
                    if (G_V.BankIntegrated)
                        DBCommand.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    DBCommand.CommandText += ", M1.HS_ADI MVERILENISIM";
                    DBCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MSEN");
                    DBCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MSEN.SC_VERENK)";
                    DBCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MSEN.SC_VERILENK)";
                    if (G_V.BankIntegrated)
                        DBCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MSEN.SC_VERILENK)";
                    DBCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MSEN.SC_VERILENK)";

                    #region Bakýþ Açýsý Count Mantýðýyla Aynen Uyumlu'dur...IsFilterAccent Tabanlý

                    // The (1 = 1) seed lets each following condition start with AND. The closing
                    // parenthesis is appended after ApplyFilter.
                    DBCommand.CommandText += " WHERE ((1 = 1) ";

                    // The recipient code goes in as a parameter. The Contains check keeps it from
                    // being added twice.
                    if (RCCoreLib.Assigned(FD.CPNGeneralCode))
                    {
                        DBCommand.CommandText += " AND (MSEN.SC_VERILENK = " + RCDBCoreLib.GetParam("ISSUEDTOCODE") + ") ";
                        if (!DBCommand.Parameters.Contains(RCDBCoreLib.GetParam("ISSUEDTOCODE")))
                            DBCommand.AddParameter("ISSUEDTOCODE", DBTypeConvert.FromType(typeof(string)), FD.CPNGeneralCode);
                    }

                    // ApplyFilter appends its own conditions, and any parameters they need, to the
                    // same command text.
                    ApplyFilter(DBCommand, FD, CPNTypes.CustomerPromisoryNotes);

                    DBCommand.CommandText += ")";

                    #endregion Bakýþ Açýsý Count Mantýðýyla Aynen Uyumlu'dur...IsFilterAccent Tabanlý

                    #region Combine Order By Columns

                    // Every part starts with a comma, and TrimStart removes the first one.
                    // SC_VERILENK always leads, so rows for one recipient arrive together, which
                    // the running averages and the recipient grouping both rely on.
                    string orderby = string.Empty;
                    orderby += ", MSEN.SC_VERILENK";

                    // Within a recipient, month ordering sorts by due date first, so MONTH_CODE
                    // values arrive contiguous for the month subgroup.
                    if (FD.Order == OrderType.CPNNumber)
                        orderby += ", MSEN.SC_NO, MSEN.VADETRH";
                    else if (FD.Order == OrderType.DueDate)
                        orderby += ", MSEN.VADETRH, MSEN.SC_NO";

                    string advSort = ApplySort(FD, CPNTypes.CustomerPromisoryNotes);
                    if (RCCoreLib.Assigned(advSort))
                        orderby += ", " + advSort;
                    // Always true, since SC_VERILENK is always added, so the query always has an
                    // ORDER BY. For due-date order it sorts by SC_VERILENK, then VADETRH, then
                    // SC_NO.
                    if (RCCoreLib.Assigned(orderby))
                        DBCommand.CommandText += " ORDER BY " + orderby.TrimStart(',');
                    #endregion
                    dt = Fill(DBCommand);
                }


                #endregion

                #region Prepare Data For Report

                // The result table gets its schema before rows are added. dt holds the raw query
                // columns.
                PrepareResultDataTable(dt_Result);
                DataRow RCR;

                // amount and divAmount are running sums for the current recipient only. They are
                // reset whenever the recipient code changes.
                double amount = 0; //genel AMOUNT (SUM)
                double divAmount = 0;
                string s_group = string.Empty;

                // Seeding with the first row's code means the first iteration does not count as a
                // group change. It stays empty when there are no rows.
                if (dt.Rows.Count > 0)
                    s_group = dt.Rows[0]["SC_VERILENK"].ToString();

                foreach (DataRow r in dt.Rows)
                {
                    // The comparison ignores case. Since rows are ordered by recipient code, each
                    // change in code starts a new set of sums.
                    if (s_group.ToUpper() != r["SC_VERILENK"].ToString().ToUpper())
                    {
                        amount = 0; //Genelin Amount si
                        divAmount = 0;
                        s_group = r["SC_VERILENK"].ToString();
                    }

                    RCR = dt_Result.NewRow();

                    RCR["PNOTES_NO"] = r["SC_NO"];

                    RCR["DUE_DATE"] = r["VADETRH"];

                    RCR["ACTUAL_DEBTOR"] = r["SC_ABORCLU"];

                    RCR["PLACE"] = r["YERI"];

                    RCR["ISSUEDDATE"] = r["SC_CIKTRH"];

                    // Gives "code/name" when the giver's customer name is present, and just the
                    // code otherwise.
                    RCR["RECEIVED_FROM"] = RCCoreLib.Assigned(r["CVERENISIM"].ToString()) ? r["SC_VERENK"].ToString() + "/" + r["CVERENISIM"].ToString() : r["SC_VERENK"];

                    // Encoded as year times 100 plus month, a yyyymm integer that is unique for
                    // each calendar month. Every row needs a non-null VADETRH, because
                    // Convert.ToDateTime throws on DBNull.
                    RCR["MONTH_CODE"] = Convert.ToDateTime(r["VADETRH"]).Year * 100 + Convert.ToDateTime(r["VADETRH"]).Month;

                    RCR["ISSUED_TOCODE"] = r["SC_VERILENK"];
                    // When SC_YERI is T or E, the name comes from the account plan if SC_VERYCM is
                    // not E. Otherwise it comes from the bank account when bank integration is on,
                    // or else from the customer. Any other SC_YERI uses the customer name. Each
                    // case falls back to the code when the name is empty.
                    if (r["SC_YERI"].ToString() == "T" || r["SC_YERI"].ToString() == "E")
                    {
                        if (r["SC_VERYCM"].ToString() != "E")
                            RCR["ISSUED_TO"] = RCCoreLib.Assigned(r["MVERILENISIM"].ToString()) ? r["MVERILENISIM"] : r["SC_VERILENK"];
                        else if (G_V.BankIntegrated)
                            RCR["ISSUED_TO"] = RCCoreLib.Assigned(r["BVERILENISIM"].ToString()) ? r["BVERILENISIM"] : r["SC_VERILENK"];
                        else//eðer banka durumu tl banka kaydýna alýnmadýysa sanal kasaya bakýlmasý lazým
                            RCR["ISSUED_TO"] = RCCoreLib.Assigned(r["CVERILENISIM"].ToString()) ? r["CVERILENISIM"] : r["SC_VERILENK"];
                    }
                    else
                        RCR["ISSUED_TO"] = RCCoreLib.Assigned(r["CVERILENISIM"].ToString()) ? r["CVERILENISIM"] : r["SC_VERILENK"];

                    // The raw state character. The STATEASNAME expression column later maps it to
                    // text.
                    RCR["STATE"] = r["SC_SONDUR"];


                    RCR["PAY_DATE"] = r["SC_ODETRH"];

                    // A TUTAR that RCCoreLib.Assigned does not accept is stored as 0, so it adds
                    // nothing to the sums.
                    RCR["AMOUNT"] = RCCoreLib.Assigned(r["TUTAR"]) ? System.Convert.ToDouble(r["TUTAR"]) : 0;

                    // This is an amount-weighted average of days from today to the due date, where
                    // past dues count as negative days. Example: 1000 due in 10 days gives 10 on
                    // the first row. Adding 3000 due in 30 days gives (10000+90000)/4000 = 25 on
                    // the second row.
                    amount += Convert.ToDouble(RCR["AMOUNT"]);
                    divAmount += Convert.ToDouble(RCR["AMOUNT"]) * Convert.ToDateTime(r["VADETRH"]).Subtract(DateTime.Today).Days;
                    // When the running total is zero or negative, 0 is stored instead of dividing.
                    RCR["AVG_DUEDAY"] = amount > 0 ? divAmount / amount : 0;

                    // The stored day count is added to today. In the example above, the second
                    // row's date is today plus 25 days.
                    RCR["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(RCR["AVG_DUEDAY"]));

                    //Özellikle NeCO Lite tarafýnda gerekiyor olabiliyor
                    if (!isOnlyTL)
                    {
                        // FX values are copied only when both the only-TL flag is off and FXSystem
                        // is on. Otherwise the FX amounts keep their default 0 and FX_TYPE stays
                        // empty.
                        if (G_V.FXSystem)
                        {
                            RCR["FX_TYPE"] = r["DOVTIP"];
                            RCR["FX_AMOUNT"] = r["DOVTUT"];
                            RCR["FX_DIFF"] = r["KURFARKI"];
                        }
                    }

                    // Rows are added in query order, which is the order the report groups rely on.
                    dt_Result.Rows.Add(RCR);
                }

                #region "SC_DURUM" alanı için ters gönderme işlemi sırasında bir balance işi fix

                // Adds the expression column to dt_Result itself. The returned reference is the
                // same table, so it is not needed here.
                arrangeDataTableRTMColumns(dt_Result);

                #endregion

                // This table is returned unchanged through DoGetDataTable as the report's data
                // source.
                return dt_Result;

                #endregion
            }
        }
        #endregion

        #endregion
    }
}
