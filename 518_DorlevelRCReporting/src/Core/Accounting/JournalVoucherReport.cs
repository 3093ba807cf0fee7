/*
 * Builds the journal voucher print report. It reads the filter input, declares the report columns,
 * groups rows by voucher number with per-voucher and per-page debit/credit totals, and supplies
 * the data table from a SQL query. DoBeforeReportSetup stores the input in fIdJournalVoucher,
 * which the field, header, grouping and footer overrides read, so it has to run before them. The
 * column order set in DoFillRCFieldsList decides the column index where both footers place their
 * label and sums. The nested data manager builds a parameterized query whose columns and filters
 * follow the same input flags, then adds a computed column that turns voucher type codes into
 * localized names.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.ReportingService;

#endregion

namespace Dorlevel.RCReporting.Core.Accounting
{
    /// <summary>
    /// Muhasebe Fişleri Yazdırma Raporunu sağlar.
    /// </summary>
    public class JournalVoucherReport : RCStandardReport
    {
        /// <summary>
        /// Girdi bilgileri bu arayüz üzerinden okunur.
        /// </summary>
        IFDOfJournalVoucher fIdJournalVoucher;

        /// <summary>
        /// Fiş no gruplamasının alt bilgilerini (tutar, imza bilgisi) ve alt bilgi kutularını hazırlar
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForAccVoucherNoGroup()
        {
            // In each AddFooterField call the second argument is a column index that lines up with
            // the alanNo index each field receives in DoFillRCFieldsList.
            FooterFieldDatas FooterFields = new FooterFieldDatas();

            // Urunu özelleştiren müşterilerin lütfen dikkat etmesi gerekir.
            // Aşağıdaki satırla, fiş toplamını sağ alta bastırıyoruz.
            // Bu satırı değiştirip, fiş toplamını farklı bir yere bastırmak isteyenler muhtemelen raporları cöktürecek hatalar alacaktır.
            // Bu nedenle, müdahale etmeyiniz.
            int SatirNo = 6;
            // Starting from 6, this computes the label's column so that the two sums after it land
            // under ACC_AMOUNTD and ACC_AMOUNTC. In the default layout the date, account code,
            // name and description are shown, and quantity and descriptions 2 and 3 are not. The
            // fields are then 0 voucher no, 1 date, 2 type, 3 order, 4 code, 5 name, 6
            // description, 7 debit and 8 credit, giving label 6 and sums 7 and 8.
            if (this.fIdJournalVoucher.PrintQuantity)
                SatirNo++;
            if (this.fIdJournalVoucher.PrintDescription2)
                SatirNo++;
            if (this.fIdJournalVoucher.PrintDescription3)
                SatirNo++;
            // Optional columns placed before the amounts shift them. Printed quantity and extra
            // descriptions each add one, and an omitted account code, name or description each
            // remove one. Reference, currency and project fields come after the credit column, so
            // they are not counted.
            if (!this.fIdJournalVoucher.PrintAccountCode)
                SatirNo--;
            if (!this.fIdJournalVoucher.PrintAccountName)
                SatirNo--;
            if (!this.fIdJournalVoucher.PrintDescription)
                SatirNo--;
            // For the voucher-number interval neither date column is added to the field list, so
            // the amounts move one column left. With the default layout this gives label 5 and
            // sums 6 and 7.
            if (this.fIdJournalVoucher.DateVoucherIntervalType != DateVoucherIntervalType.VoucherDate && this.fIdJournalVoucher.DateVoucherIntervalType != DateVoucherIntervalType.DocumentDate)
                SatirNo--;
            // SatirNo++ puts the label, the debit total and the credit total in three consecutive
            // columns.
            FooterFields.AddFooterField(0, SatirNo++, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 644));
            FooterFields.AddFooterField(0, SatirNo++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTD"], RCRDLFunctions.Sum));
            FooterFields.AddFooterField(0, SatirNo++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTC"], RCRDLFunctions.Sum));

            // Rows 2 and 3 exist only because DoFillGroupingInformation requests a group footer
            // span of 4 when this same flag is set; with span 1 only row 0 is available.
            if (this.fIdJournalVoucher.PrintPreparedControlledConfirmedBy)
            {
                //UYGULAMA DÜZEYİ-Hazırlayan - Kontrol Eden - Onaylayan başlıklarını FooterField'lara ekleme
                //Aşağıda eklenen alanlar UYGULAMA DÜZEYİ dışında bir yere eklenirse CR dizayn ekranında bozulmalar oluyor.
                //Sebebi ise RC arka planda begingroup endgroup kullanıyor olması. Buna ek footerfield ekleme yapılmada sıkıntılar oluyor
                FooterFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 724));
                // Titles sit in row 2 at columns 0, 4 and 6, and the names below are placed in row
                // 3 under the same columns.
                FooterFields.AddFooterField(2, 4, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 824));
                FooterFields.AddFooterField(2, 6, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 725));

                // A null name is replaced with an empty string before it is wrapped in an
                // expression.
                FooterFields.AddFooterField(3, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(this.fIdJournalVoucher.PreparedBy == null ? string.Empty : this.fIdJournalVoucher.PreparedBy));
                FooterFields.AddFooterField(3, 4, RCRDLExpressionFactory.CreateCustomRDLExpression(this.fIdJournalVoucher.ControlledBy == null ? string.Empty : this.fIdJournalVoucher.ControlledBy));
                FooterFields.AddFooterField(3, 6, RCRDLExpressionFactory.CreateCustomRDLExpression(this.fIdJournalVoucher.ConfirmedBy == null ? string.Empty : this.fIdJournalVoucher.ConfirmedBy));
            }

            return FooterFields;
        }

        /// <summary>
        /// Besides the base list, adds the assembly defining the Account catalog type, whose
        /// constants the VB functions from DoGetCustomVBCode refer to by full name.
        /// </summary>
        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);
            assemblyName.Add(typeof(Dorlevel.Catalog.Catalogs.Code.Core.Account).Assembly.FullName);
        }

        /// <summary>
        /// VB Code'lerini string olarak geri döner.
        /// </summary>
        protected override String DoGetCustomVBCode()
        {
            StringBuilder sVBCode = new StringBuilder();

            // GetVoucherUrl passes both the voucher number and the month code, in a hashtable, to
            // GetExtendedUrl. The Url set on ACC_VOUCHERNO calls it with the row's ACC_VOUCHERNO
            // and ACC_MONTHCODE values.
            sVBCode.AppendLine("Public Function GetVoucherUrl(VoucherNo As Object, MonthCode As Object) As String");
            sVBCode.AppendLine("  Dim result As String = \"\"");
            sVBCode.AppendLine("  Dim ht As New System.Collections.Hashtable()");
            sVBCode.AppendLine("  ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, VoucherNo)");
            sVBCode.AppendLine("  ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.ConsumeKeys.VoucherMonthCode, MonthCode)");
            sVBCode.AppendLine("  result = GetExtendedUrl(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, ht)");
            sVBCode.AppendLine("  Return result");
            sVBCode.AppendLine("End Function");

            // GetAccountUrl takes only the account code and is the target of the Url set on
            // ACC_CODE.
            sVBCode.AppendLine("Public Function GetAccountUrl(AccountNo As Object) As String");
            sVBCode.AppendLine("  Dim result As String = \"\"");
            sVBCode.AppendLine("  result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE, AccountNo)");
            sVBCode.AppendLine("  Return result");
            sVBCode.AppendLine("End Function");

            return sVBCode.ToString();
        }

        /// <summary>
        /// Kullanılacak alan bilgilerini RDL'e eklemeyi gerçekleştirir.
        /// </summary>
        /// <param name="RFields">Kullanılacak alanlar</param>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // The bridge object is disposed at the end of the block; G_V is read only inside it,
            // for the currency and project feature switches.
            using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal())
            {
                RCFRBridge.IGV G_V = frBridgeGlobal.RCBasisClass as RCFRBridge.IGV;
                // alanNo is each field's column index and is incremented once per added field. The
                // order and conditions below therefore fix the column positions that both footer
                // methods recompute.
                int alanNo = 0;

                RCReportField rptField;

                // fiş no
                rptField = RFields.AddRCReportTextField("ACC_VOUCHERNO", alanNo++, 12, 532);
                // This expression reads ACC_MONTHCODE, which is why that field is added last on
                // every path, regardless of any flag.
                rptField.Url = "Code.GetVoucherUrl(Fields!ACC_VOUCHERNO.Value, Fields!ACC_MONTHCODE.Value)";

                // fiş tarihi
                if (fIdJournalVoucher.DateVoucherIntervalType == DateVoucherIntervalType.VoucherDate)
                {
                    // At most one date column is shown, matching the date the query filters on;
                    // the voucher-number interval shows none.
                    RFields.AddRCReportDateField("ACC_VOUCHERDATE", alanNo++, 12, 533);
                }

                // belge tarihi
                if (fIdJournalVoucher.DateVoucherIntervalType == DateVoucherIntervalType.DocumentDate)
                {
                    RFields.AddRCReportDateField("ACC_DOCUMENTDATE", alanNo++, 12, 533);
                }

                // mas_fistip 
                RFields.AddRCReportTextField("ACC_VOUCHERTYPEASNAMES", alanNo++, 12, 714);

                // sıra
                RFields.AddRCReportIntegerField("ACC_ORDER", alanNo++, 12, 542);

                // hesap kodu
                if (fIdJournalVoucher.PrintAccountCode)
                {
                    rptField = RFields.AddRCReportTextField("ACC_CODE", alanNo++, 12, 503);
                    rptField.Url = "Code.GetAccountUrl(Fields!ACC_CODE.Value)";
                }

                // hesap ismi
                if (fIdJournalVoucher.PrintAccountName)
                {
                    // Any AccountNameType other than Turkish shows the foreign-name column; both
                    // options use the same caption and take the same column index.
                    if (fIdJournalVoucher.AccountNameType == AccountNameType.Turkish)
                        RFields.AddRCReportTextField("ACC_NAME", alanNo++, 12, 706);
                    else
                        RFields.AddRCReportTextField("ACC_FOREIGNNAME", alanNo++, 12, 706);
                }

                // açıklama
                if (fIdJournalVoucher.PrintDescription)
                {
                    RFields.AddRCReportTextField("ACC_DESC", alanNo++, 12, 541);
                }

                // açıklama2
                if (fIdJournalVoucher.PrintDescription2)
                {
                    RFields.AddRCReportTextField("ACC_DESC2", alanNo++, 12, 536);
                }

                // açıklama3
                if (fIdJournalVoucher.PrintDescription3)
                {
                    RFields.AddRCReportTextField("ACC_DESC3", alanNo++, 12, 1813);
                }

                // miktar
                if (fIdJournalVoucher.PrintQuantity)
                {
                    // Quantity sits just before the debit column, so it is one of the flags that
                    // shift the footer sums.
                    RFields.AddRCReportFloatPointField("ACC_QUANTITY", alanNo++, NDSType.Quantity, 12, 609);
                }

                // borç tutarı
                RFields.AddRCReportFloatPointField("ACC_AMOUNTD", alanNo++, NDSType.Amount, 12, 522);

                // alacak tutarı
                RFields.AddRCReportFloatPointField("ACC_AMOUNTC", alanNo++, NDSType.Amount, 12, 523);

                // referans kod
                if (fIdJournalVoucher.PrintReferenceCode)
                {
                    // Reference, currency and project fields come after the credit amount and
                    // leave the footer columns unchanged.
                    RFields.AddRCReportTextField("ACC_REFCODE", alanNo++, 12, 539);
                }

                // referans açıklama
                if (fIdJournalVoucher.PrintReferenceDescription)
                {
                    RFields.AddRCReportTextField("ACC_REFDESC", alanNo++, 12, 1825);
                }

                // Currency and project columns are added only outside the lite package and only
                // when G_V reports the matching feature. The query selects them based on the input
                // flags alone.
                if (!PackageLib.IsPrgNetLite)
                {
                    // döviz tipi
                    if (G_V.FXSystem && fIdJournalVoucher.PrintOperationFX)
                    {
                        // Operation currency adds three columns: the type code, the currency name
                        // from the joined rate table, and the amount.
                        RFields.AddRCReportTextField("ACC_FXTYPE", alanNo++, 12, 580);
                        RFields.AddRCReportTextField("ACC_FXNAME", alanNo++, 12, 715);
                        RFields.AddRCReportFloatPointField("ACC_FXAMOUNT", alanNo++, NDSType.Amount, 12, 716);
                    }

                    // firma dövizi
                    if (G_V.FXSystem && fIdJournalVoucher.PrintFirmFX)
                    {
                        RFields.AddRCReportTextField("ACC_FIRMFXTYPE", alanNo++, 12, 717);
                        RFields.AddRCReportTextField("ACC_FIRMFXNAME", alanNo++, 12, 718);
                        RFields.AddRCReportFloatPointField("ACC_FIRMFXAMOUNT", alanNo++, NDSType.Amount, 12, 719);
                    }

                    // proje kodu
                    if (G_V.ProjectSupport && fIdJournalVoucher.PrintProjectCode)
                        RFields.AddRCReportTextField("ACC_PROJECT_CODE", alanNo++, 12, 1249);

                    // proje açıklama
                    if (G_V.ProjectSupport && fIdJournalVoucher.PrintProjectDescription)
                        RFields.AddRCReportTextField("ACC_PROJECT_DESC", alanNo++, 12, 1223);
                }

                // ay kodu
                RFields.AddRCReportIntegerField("ACC_MONTHCODE", alanNo++, true, string.Empty);
            }
        }

        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);

            // The explicit cast to FilterInputData throws InvalidCastException if the input is of
            // another type. When captions are enabled, the input month code is added to the header
            // with its caption.
            if (((FilterInputData)this.fIdJournalVoucher).Printer.PrintCaption)
            {
                //Bilgisel alanlar
                reportDescription.SetReportDescription(this.fIdJournalVoucher.MonthCode.ToString(), LangResFactory.New(12, 818));
            }
        }

        /// <summary>
        /// Varsa gruplama bilgilerini hazırlar.
        /// </summary>
        /// <param name="GInfo">Gruplama Bilgisi</param>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            // The group footer spans 1 row for the totals, or 4 when the
            // prepared/controlled/confirmed rows are printed, matching rows 0 to 3 used by
            // CreateGroupFooterForAccVoucherNoGroup.
            int fGroupFooterRowSpan = 1;
            if (this.fIdJournalVoucher.PrintPreparedControlledConfirmedBy)
                fGroupFooterRowSpan = 4;
            
            RCTableGroup tableGroup = GInfo.AddNewTableGroup(0, 0, fGroupFooterRowSpan);

            //Fiş no değiştiğinde ya da bitiminde sayfa sonu ekleme isteğe bağlı olmalı.
            if (this.fIdJournalVoucher.NewPageWithNewVoucherNo)
            {
                // When set, a page break follows each voucher group, so the next voucher starts on
                // a new page.
                tableGroup.Grouping.PageBreakAtEnd = true;
            }
            else
            {
                tableGroup.Grouping.PageBreakAtEnd = false;
            }

            // Rows are grouped by voucher number only; the lookup by name needs ACC_VOUCHERNO to
            // already be in RCReportFieldList.
            tableGroup.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["ACC_VOUCHERNO"]);

            tableGroup.GroupFooterDataList = this.CreateGroupFooterForAccVoucherNoGroup();
        }

        /// <summary>
        /// Rapor altbilgi alanlarını hazırlar
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            // This repeats the column computation of CreateGroupFooterForAccVoucherNoGroup. Both
            // must stay in step with the field order in DoFillRCFieldsList, or the page totals
            // fall under the wrong columns.
            int SatirNo = 6;
            if (this.fIdJournalVoucher.PrintQuantity)
                SatirNo++;
            if (this.fIdJournalVoucher.PrintDescription2)
                SatirNo++;
            if (this.fIdJournalVoucher.PrintDescription3)
                SatirNo++;
            if (!this.fIdJournalVoucher.PrintAccountCode)
                SatirNo--;
            if (!this.fIdJournalVoucher.PrintAccountName)
                SatirNo--;
            if (!this.fIdJournalVoucher.PrintDescription)
                SatirNo--;
            if (this.fIdJournalVoucher.DateVoucherIntervalType != DateVoucherIntervalType.VoucherDate && this.fIdJournalVoucher.DateVoucherIntervalType != DateVoucherIntervalType.DocumentDate)
                SatirNo--;

            // Urunu özelleştiren müşterilerin lütfen dikkat etmesi gerekir.
            // Aşağıdaki satırla, toplam satırı, tüm sayfalara basmayı sağlıyoruz.
            // Bu satırı değiştirip, toplam satırını sadece son sayfaya basmak isteyenler bir RQ açmayı unutmasınlar.

            footerFields.AddFooterField(0, SatirNo++, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 774));
            // The page footer uses the same Sum expressions as the voucher group footer but a
            // different label resource.
            footerFields.AddFooterField(0, SatirNo++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTD"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, SatirNo++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTC"], RCRDLFunctions.Sum));
        }

        /// <summary>
        /// Arayüz bilgilerini private üyeye aktarır
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            // The as cast leaves fIdJournalVoucher null if the input is not IFDOfJournalVoucher;
            // the field, header, grouping and footer overrides dereference it without a check.
            fIdJournalVoucher = GetReportData.InputData as IFDOfJournalVoucher;

        }

        /// <summary>
        /// Raporu verilen rapor bilgisi ve numarası ile oluşturur.
        /// </summary>
        /// <param name="reportData">Rapor bilgisi</param>
        /// <param name="reportId">Rapor numarası</param>
        public JournalVoucherReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Veri tablosunu temin etmeyi sağlar.
        /// </summary>
        /// <param name="dataParams">Veri Seti Parametreleri</param>
        /// <returns>Veri Tablosu</returns>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // A client database session for the report's logon wraps the whole query. The data
            // manager is disposed first, then the session, and the DataTable returned by
            // GetDataSet outlives both.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (JournalVoucherReportDM dataManager = new JournalVoucherReportDM(this))
                {
                    return dataManager.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// Rapor veri tablosu.
        /// </summary>
        /// <remarks>
        /// DataManager'ı bu vesile ile silmiş bulunuyoruz.
        /// </remarks>
        private class JournalVoucherReportDM : global::RCReporting.Common.Accounting.AccountingCommonDM
        {
            //G_V'nin tüm sınıflara dolaşması için
            RCFRBridge.IGV G_V;

            RCBaseReport parentReport;

            /// <summary>
            /// Üst sınıfta constructor belirtilmemiş olmalı.
            /// </summary>
            /// <param name="parentReport">Rapor</param>
            public JournalVoucherReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal())
                {
                    // G_V is read once here and kept after the bridge is disposed; GetDataSet uses
                    // it to decide whether to filter by user number.
                    G_V = frBridgeGlobal.RCBasisClass as RCFRBridge.IGV;
                }
            }


            /// <summary>
            /// Verileri aktarır.
            /// </summary>
            /// <param name="reportdata">Gerekli Girdi bilgiyi tutar</param>
            /// <returns>Veri tablosu</returns>            
            public DataTable GetDataSet(Reporting.ReportData reportdata)
            {
                //kopyalama belirtimi sonrası expression eklenmiş olabilir
                //rtm düzeltme için marker eklendi
                beginSetColumnRTMExpression();

                // The input is read again from the report data rather than from the outer report's
                // field, and this hard cast throws on a different input type.
                IFDOfJournalVoucher inputData = (IFDOfJournalVoucher)reportdata.InputData;

                DataTable resultDT = new DataTable();
                StringBuilder sbSelect = new StringBuilder("");

                Dictionary<string, BasicDBParameter> dbParams = new Dictionary<string, BasicDBParameter>();
                BasicDBParameter dbParam = new BasicDBParameter();

                // The base SELECT always returns voucher, month, order, account code, both name
                // columns, description and the raw voucher type. ACC_VOUCHERTYPE feeds the
                // computed name column added after the fill.
                sbSelect.Append("SELECT MUHFIS.FISNO ACC_VOUCHERNO, MUHFIS.AY_KODU ACC_MONTHCODE, MUHFIS.SIRA ACC_ORDER, MUHFIS.HES_KOD ACC_CODE, MUPLAN.HS_ADI ACC_NAME, MUPLAN.HS_YD_ADI ACC_FOREIGNNAME, MUHFIS.ACIKLAMA ACC_DESC, MUHMAS.FISTIP ACC_VOUCHERTYPE");
                // BA splits TUTAR into two columns: '1' puts it in debit, '2' in credit, and any
                // other value yields 0 in both. Example: TUTAR 150 with BA '2' gives ACC_AMOUNTD 0
                // and ACC_AMOUNTC 150.
                sbSelect.Append(", (CASE MUHFIS.BA WHEN '1' THEN MUHFIS.TUTAR ELSE 0 END) ACC_AMOUNTD");
                sbSelect.Append(", (CASE MUHFIS.BA WHEN '2' THEN MUHFIS.TUTAR ELSE 0 END) ACC_AMOUNTC");

                // Only the date matching the interval type is selected, mirroring the field list;
                // the voucher-number interval selects neither date.
                if (inputData.DateVoucherIntervalType == DateVoucherIntervalType.VoucherDate)
                    sbSelect.Append(", MUHFIS.TARIH ACC_VOUCHERDATE");
                if (inputData.DateVoucherIntervalType == DateVoucherIntervalType.DocumentDate)
                    sbSelect.Append(", MUHFIS.EVRAKTARIHI ACC_DOCUMENTDATE");

                if (inputData.PrintDescription2)
                    sbSelect.Append(", MUHFIS.ACIKLAMA2 ACC_DESC2");

                if (inputData.PrintDescription3)
                    sbSelect.Append(", MUHFIS.HESAPISMI ACC_DESC3");

                if (inputData.PrintReferenceCode)
                    sbSelect.Append(", MUHFIS.REF_KOD ACC_REFCODE");
                if (inputData.PrintReferenceDescription)
                    sbSelect.Append(", MUHAREF.GRUP_ISIM ACC_REFDESC");
                if (inputData.PrintProjectCode)
                    sbSelect.Append(", PROJE.PROJE_KODU ACC_PROJECT_CODE");
                if (inputData.PrintProjectDescription)
                    sbSelect.Append(", PROJE.PROJE_ACIKLAMA ACC_PROJECT_DESC");
                if (inputData.PrintQuantity)
                    sbSelect.Append(", MUHFIS.MIKTAR ACC_QUANTITY");
                // Currency columns depend only on these input flags, so they can be selected even
                // when the field list leaves them out because of G_V or the lite package.
                if (inputData.PrintOperationFX)
                    sbSelect.Append(", MUHFIS.DOVIZTIP ACC_FXTYPE, OPERASYONKUR.ISIM ACC_FXNAME, MUHFIS.DOVIZTUT ACC_FXAMOUNT");
                if (inputData.PrintFirmFX)
                    sbSelect.Append(", MUHFIS.FIRMADOVTIP ACC_FIRMFXTYPE, FIRMAKUR.ISIM ACC_FIRMFXNAME, MUHFIS.FIRMADOVTUT ACC_FIRMFXAMOUNT");

                // The ON clause's outer parenthesis is left open. The voucher type and user number
                // conditions below are appended inside it, and the ")" after them closes it.
                sbSelect.Append(" FROM " + RCDBCoreLib.GetDBFromTable("MUHFIS") + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("MUHMAS") + " ON ((MUHFIS.AY_KODU = MUHMAS.AY_KODU) AND (MUHFIS.FISNO = MUHMAS.MAS_FISNO)");
                // For All no voucher-type condition is added, so vouchers of every type are
                // included.
                if (inputData.VoucherType != Dorlevel.DAL.Core.Common.VoucherType.All)
                {
                    sbSelect.Append(" AND (MUHMAS.FISTIP = " + RCDBCoreLib.GetParam("VOUCHERTYPE") + ")");
                    // The value is the database form DBVoucherType produces for the chosen type,
                    // sent as a char parameter.
                    dbParam = new BasicDBParameter()
                    {
                        Name = "VOUCHERTYPE",
                        NativeType = typeof(char),
                        Value = (new DBVoucherType(inputData.VoucherType)).ObjectValue
                    };
                    // Dictionary.Add throws on a duplicate key, so each add is guarded; on any
                    // single path each parameter name is still added only once.
                    if (!dbParams.Keys.Contains(dbParam.Name))
                        dbParams.Add(dbParam.Name, dbParam);
                }

                // User-number filtering applies only when G_V asks for it. Both bounds give a
                // BETWEEN, one bound gives an open-ended comparison, and no bounds add no
                // condition.
                if (G_V.AskUserIdOnIntegration)
                {
                    if ((RCCoreLib.Assigned(inputData.UserNumberLowerBound)) && (RCCoreLib.Assigned(inputData.UserNumberUpperBound)))
                    {
                        sbSelect.Append(" AND (MUHMAS.MASACIK1 BETWEEN " + RCDBCoreLib.GetParam("USERNUMBERLOWER") + " AND " + RCDBCoreLib.GetParam("USERNUMBERUPPER")+")");

                        // Bounds are compared as strings against MASACIK1 with the literal prefix
                        // KULL: prepended; for example, bound 5 becomes the parameter value
                        // KULL:5.
                        dbParam = new BasicDBParameter()
                        {
                            Name = "USERNUMBERLOWER",
                            NativeType = typeof(string),
                            Value = "KULL:" + inputData.UserNumberLowerBound
                        };
                        if (!dbParams.Keys.Contains(dbParam.Name))
                            dbParams.Add(dbParam.Name, dbParam);

                        dbParam = new BasicDBParameter()
                        {
                            Name = "USERNUMBERUPPER",
                            NativeType = typeof(string),
                            Value = "KULL:" + inputData.UserNumberUpperBound
                        };
                        if (!dbParams.Keys.Contains(dbParam.Name))
                            dbParams.Add(dbParam.Name, dbParam);
                    }
                    else if (RCCoreLib.Assigned(inputData.UserNumberLowerBound))
                    {
                        sbSelect.Append(" AND (MUHMAS.MASACIK1 >= " + RCDBCoreLib.GetParam("USERNUMBERLOWER") + ")");

                        dbParam = new BasicDBParameter()
                        {
                            Name = "USERNUMBERLOWER",
                            NativeType = typeof(string),
                            Value = "KULL:" + inputData.UserNumberLowerBound
                        };
                        if (!dbParams.Keys.Contains(dbParam.Name))
                            dbParams.Add(dbParam.Name, dbParam);
                    }
                    else if (RCCoreLib.Assigned(inputData.UserNumberUpperBound))
                    {
                        sbSelect.Append(" AND (MUHMAS.MASACIK1 <= " + RCDBCoreLib.GetParam("USERNUMBERUPPER")+ ")");

                        dbParam = new BasicDBParameter()
                        {
                            Name = "USERNUMBERUPPER",
                            NativeType = typeof(string),
                            Value = "KULL:" + inputData.UserNumberUpperBound
                        };
                        if (!dbParams.Keys.Contains(dbParam.Name))
                            dbParams.Add(dbParam.Name, dbParam);
                    }
                }
                
                // Closes the ON clause of the MUHFIS–MUHMAS inner join opened above.
                sbSelect.Append(")");

                // The remaining joins are left outer, so a line with no project, currency,
                // reference group or account plan row is still returned, with nulls in those
                // columns.
                sbSelect.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE")
                    + " ON (PROJE.PROJE_KODU = MUHFIS.PROJE_KODU)");
                // The rate table is joined twice under two aliases: one matched on the operation
                // currency type, the other on the firm currency type.
                sbSelect.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable(RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR") + " OPERASYONKUR")
                    + " ON (OPERASYONKUR.SIRA = MUHFIS.DOVIZTIP)");
                sbSelect.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable(RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR") + " FIRMAKUR")
                    + " ON (FIRMAKUR.SIRA = MUHFIS.FIRMADOVTIP)");
                sbSelect.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUHAREF")
                    + " ON (MUHAREF.GRUP_KOD = MUHFIS.REF_KOD)");
                sbSelect.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN")
                    + " ON (MUHFIS.HES_KOD = MUPLAN.HESAP_KODU)");

                // Unless branches are included, only lines whose branch code equals the current
                // logon's segment value, or is -1, are kept.
                if (!inputData.IncludeBranchesOrEntities)
                {
                    sbSelect = createWhereSQL(sbSelect, "((MUHFIS.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUHFIS.SUBE_KODU = -1))");
                    dbParam = new BasicDBParameter()
                    {
                        Name = "BRANCHCODE",
                        NativeType = typeof(short),
                        Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue)
                    };
                    if (!dbParams.Keys.Contains(dbParam.Name))
                        dbParams.Add(dbParam.Name, dbParam);
                }


                
                // The interval type picks one filter and its ORDER BY; any other value adds
                // neither, so the query then has no date or number filter and no ordering.
                switch (inputData.DateVoucherIntervalType)
                {
                    case Dorlevel.DAL.Core.Common.DateVoucherIntervalType.VoucherDate:
                        // BETWEEN makes both date bounds inclusive; rows are ordered by date, then
                        // voucher number, then line order.
                        sbSelect = createWhereSQL(sbSelect, "(MUHFIS.TARIH BETWEEN " + RCDBCoreLib.GetParam("VOUCHERDATELOWER") + " AND " + RCDBCoreLib.GetParam("VOUCHERDATEUPPER") + ")");

                        dbParam = new BasicDBParameter()
                        {
                            Name = "VOUCHERDATELOWER",
                            NativeType = typeof(DateTime),
                            Value = inputData.VoucherDateLowerBound
                        };
                        if (!dbParams.Keys.Contains(dbParam.Name))
                            dbParams.Add(dbParam.Name, dbParam);

                        dbParam = new BasicDBParameter()
                        {
                            Name = "VOUCHERDATEUPPER",
                            NativeType = typeof(DateTime),
                            Value = inputData.VoucherDateUpperBound
                        };
                        if (!dbParams.Keys.Contains(dbParam.Name))
                            dbParams.Add(dbParam.Name, dbParam);

                        sbSelect.Append(" ORDER BY MUHFIS.TARIH, MUHFIS.FISNO, MUHFIS.SIRA");
                        break;
                    case DateVoucherIntervalType.VoucherNo:
                        // Voucher numbers are filtered within a single month code, then by an
                        // inclusive string range on FISNO.
                        sbSelect = createWhereSQL(sbSelect, "(MUHFIS.AY_KODU = " + RCDBCoreLib.GetParam("MONTHCODE") + ")");
                        dbParam = new BasicDBParameter()
                        {
                            Name = "MONTHCODE",
                            NativeType = typeof(byte),
                            Value = inputData.MonthCode
                        };
                        if (!dbParams.Keys.Contains(dbParam.Name))
                            dbParams.Add(dbParam.Name, dbParam);

                        sbSelect = createWhereSQL(sbSelect, "(MUHFIS.FISNO BETWEEN " + RCDBCoreLib.GetParam("VOUCHERNOLOWER") + " AND " + RCDBCoreLib.GetParam("VOUCHERNOUPPER") + ")");

                        dbParam = new BasicDBParameter()
                        {
                            Name = "VOUCHERNOLOWER",
                            NativeType = typeof(string),
                            Value = inputData.VoucherNoLowerBound
                        };
                        if (!dbParams.Keys.Contains(dbParam.Name))
                            dbParams.Add(dbParam.Name, dbParam);

                        dbParam = new BasicDBParameter()
                        {
                            Name = "VOUCHERNOUPPER",
                            NativeType = typeof(string),
                            Value = inputData.VoucherNoUpperBound
                        };
                        if (!dbParams.Keys.Contains(dbParam.Name))
                            dbParams.Add(dbParam.Name, dbParam);

                        // Ordering by month code, voucher number and line order keeps the lines of
                        // each voucher together and in sequence.
                        sbSelect.Append(" ORDER BY MUHFIS.AY_KODU, MUHFIS.FISNO, MUHFIS.SIRA");
                        break;
                    case Dorlevel.DAL.Core.Common.DateVoucherIntervalType.DocumentDate:
                        // Same pattern as the voucher-date case, but on the document date column,
                        // with inclusive bounds and ordering by document date first.
                        sbSelect = createWhereSQL(sbSelect, "(MUHFIS.EVRAKTARIHI BETWEEN " + RCDBCoreLib.GetParam("DOCUMENTDATELOWER") + " AND " + RCDBCoreLib.GetParam("DOCUMENTDATEUPPER") + ")");

                        dbParam = new BasicDBParameter()
                        {
                            Name = "DOCUMENTDATELOWER",
                            NativeType = typeof(DateTime),
                            Value = inputData.DocumentDateLowerBound
                        };
                        if (!dbParams.Keys.Contains(dbParam.Name))
                            dbParams.Add(dbParam.Name, dbParam);

                        dbParam = new BasicDBParameter()
                        {
                            Name = "DOCUMENTDATEUPPER",
                            NativeType = typeof(DateTime),
                            Value = inputData.DocumentDateUpperBound
                        };
                        if (!dbParams.Keys.Contains(dbParam.Name))
                            dbParams.Add(dbParam.Name, dbParam);

                        sbSelect.Append(" ORDER BY MUHFIS.EVRAKTARIHI, MUHFIS.FISNO, MUHFIS.SIRA");
                        break;
                    default:
                        break;
                }


                // Fill runs the query with the collected parameters; the computed type-name column
                // is added to the filled table afterward.
                resultDT = base.Fill(sbSelect.ToString(), dbParams.Values.ToArray());
                //kopyalama belirtimi sonrası expression eklenmiş olabilir
                //ilave kolon kaldırıldı
                //rtm düzeltme için marker eklendi
                arrangeDataTableRTMColumns(resultDT);

                return resultDT;
            }

            #region RTM Düzeltme Operasyonları

            //kopyalama belirtimi sonrası expression eklenmiş olabilir
            //rtm düzeltme için marker eklendi
            string[] fvalues;
            /// <summary>
            /// Loads the five localized type names into fvalues in the order listed.
            /// setColumnRTMExpression reads them by index 0 to 4, so GetDataSet calls this before
            /// building the column.
            /// </summary>
            void beginSetColumnRTMExpression()
            {
                List<LanguageResource> valuesToFind = new List<LanguageResource>();
                valuesToFind.Add(new LanguageResource(12, 702));
                valuesToFind.Add(new LanguageResource(12, 703));
                valuesToFind.Add(new LanguageResource(12, 704));
                valuesToFind.Add(new LanguageResource(12, 1353));
                valuesToFind.Add(new LanguageResource(12, 1358));
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, valuesToFind);
            }

            //kopyalama belirtimi sonrası expression eklenmiş olabilir
            //ilave kolon kaldırıldı
            DataTable arrangeDataTableRTMColumns(DataTable dtVoucherType)
            {
                // ACC_VOUCHERTYPEASNAMES, used by DoFillRCFieldsList, is not in the SQL; it exists
                // only as this expression column over ACC_VOUCHERTYPE, evaluated by the DataTable
                // for each row.
                DataColumn dcVoucherTypeAsNames = new DataColumn("ACC_VOUCHERTYPEASNAMES", typeof(string));
                // This lookup finds the column because the base SELECT always aliases one as
                // ACC_VOUCHERTYPE.
                dcVoucherTypeAsNames.Expression = setColumnRTMExpression(dtVoucherType.Columns["ACC_VOUCHERTYPE"]);
                dtVoucherType.Columns.Add(dcVoucherTypeAsNames);

                return dtVoucherType;
            }

            string setColumnRTMExpression(DataColumn dc)
            {
                // The five type characters are paired with fvalues[0] to fvalues[4] by position,
                // so their order must match the resource order in beginSetColumnRTMExpression. Any
                // other column gets an empty expression.
                if (dc.ColumnName.Equals("ACC_VOUCHERTYPE", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("ACC_VOUCHERTYPE",
                        new char[] { 'T', 'E', 'M', 'A', 'K' },
                        new string[] { fvalues[0],
                                     fvalues[1],
                                     fvalues[2],
                                     fvalues[3],
                                     fvalues[4]}, string.Empty);

                return string.Empty;
            }

            #endregion
        }
    }
}
