namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        #region public class UserControl : FunctionCatalog

        /// <summary>
        /// Dorlevel fonksiyonel katalogları
        /// </summary>
        public partial class UserControl : FunctionCatalog
        {
            #region UserControl

            /// <summary>
            /// Demirbaş Fonksiyonları - ELK
            /// </summary>
            public class FixAsset : PackageCatalog
            {
                #region Constructors

                /// <summary>
                /// This class is Catalogs.UserControl.FixAsset. A second, unrelated class with the
                /// same simple name sits at Catalogs.Code.FixAsset. Neither is partial, so each
                /// must keep all of its members in this one declaration. A reference needs the
                /// enclosing class to say which of the two is meant.
                /// </summary>
                public FixAsset()
                {

                }

                #endregion
            }

            #endregion
        }
        #endregion

        #region public class Code : FunctionCatalog

        /// <summary>
        /// Dorlevel Şifreli fonksiyonel katalogları
        /// </summary>
        public partial class Code : FunctionCatalog
        {
            #region Constructors

            /// <summary>
            /// Code has no members of its own in this file. It only nests Core, Common, HR, NDI and
            /// FixAsset. HR and NDI are empty here, but they are partial, so their members can come
            /// from other parts of the same class. Code derives from FunctionCatalog like IDM and
            /// UserControl, which makes it one of the three top-level catalogues under Catalogs.
            /// </summary>
            public Code()
            {

            }

            #endregion

            #region Code

            /// <summary>
            /// Dorlevel Şifreli ÇEKİRDEK fonksiyonel katalogları
            /// </summary>
            public partial class Core : PackageCatalog
            {

                #region Constructors
                /// <summary>
                /// Modules under Code.Core return fixed literals, so each key is the same text on
                /// every read and does not go through GetString. The same-named modules under
                /// IDM.Core (Inventory, Customer, CRM, Budget, RQ) are different types that do use
                /// GetString, so name them with their enclosing class, e.g. Code.Core.Inventory
                /// versus IDM.Core.Inventory. Key texts do not always follow the member name.
                /// Budget.BUDGET_PAYMENT_CODE yields "PAYMENT_CODE". Inventory.INVCODE yields
                /// "INV_CODE" while Inventory.CODE yields "INVENTORY_CODE". Customer.PROVINCE,
                /// DISTRICT and USER_NO carry no module prefix. When tracing where a key is used,
                /// search for the returned text as well as the member. Account's two report keys
                /// are plain mixed-case literals here and are not resolved through GetString like
                /// the IDM report entries.
                /// </summary>
                public Core()
                {

                }
                #endregion

                #region Modules
                /// <summary>
                /// Müşteri fonksiyonel listesi.
                /// </summary>
                public partial class Customer : ModuleCatalog
                {
                    #region Static
                    /// <summary>
                    /// Müşteri Kartları
                    /// </summary>
                    public static string CODE { get { return "CUSTOMER_CODE"; } }

                    /// <summary>
                    /// Müşteri Grupları
                    /// </summary>
                    public static string CODE_GROUP { get { return "CUSTOMER_CODE_GROUP"; } }

                    /// <summary>
                    /// Müşteri Özel Kodlamaları 1
                    /// </summary>
                    public static string CODE_1 { get { return "CUSTOMER_CODE_1"; } }

                    /// <summary>
                    /// Müşteri Özel Kodlamaları 2
                    /// </summary>
                    public static string CODE_2 { get { return "CUSTOMER_CODE_2"; } }

                    /// <summary>
                    /// Müşteri Özel Kodlamaları 3
                    /// </summary>
                    public static string CODE_3 { get { return "CUSTOMER_CODE_3"; } }

                    /// <summary>
                    /// Müşteri Özel Kodlamaları 4
                    /// </summary>
                    public static string CODE_4 { get { return "CUSTOMER_CODE_4"; } }

                    /// <summary>
                    /// Müşteri Özel Kodlamaları 5
                    /// </summary>
                    public static string CODE_5 { get { return "CUSTOMER_CODE_5"; } }


                    /// <summary>
                    /// Müşteri Ülkeler
                    /// </summary>
                    public static string PROVINCE { get { return "PROVINCE"; } }

                    /// <summary>
                    /// Müşteri İlçe
                    /// </summary>
                    public static string DISTRICT { get { return "DISTRICT"; } }

                    /// <summary>
                    /// Müşteri Kullanıcı No
                    /// </summary>
                    public static string USER_NO { get { return "USER_NO"; } }

                    /// <summary>
                    /// Müşteri Satış Elemanı
                    /// </summary>
                    public static string SALESMAN_CODE { get { return "CUSTOMER_SALESMAN_CODE"; } }

                    /// <summary>
                    /// Müşteri Fiyat Grubu
                    /// </summary>
                    public static string PRICE_GROUP { get { return "CUSTOMER_PRICE_GROUP"; } }

                    #endregion
                }

                /// <summary>
                /// Stok
                /// </summary>
                public partial class Inventory : ModuleCatalog
                {
                    #region Static

                    /// <summary>
                    /// Stok Kartları
                    /// </summary>
                    public static string CODE { get { return "INVENTORY_CODE"; } }

                    /// <summary>
                    /// Stok Kartları
                    /// </summary>
                    public static string INVCODE { get { return "INV_CODE"; } }

                    /// <summary>
                    /// Stok Grupları
                    /// </summary>
                    public static string CODE_GROUP { get { return "INVENTORY_CODE_GROUP"; } }

                    /// <summary>
                    /// Ürün Özel Kodlamaları 1
                    /// </summary>
                    public static string CODE_1 { get { return "INVENTORY_CODE_1"; } }

                    /// <summary>
                    /// Ürün Özel Kodlamaları 2
                    /// </summary>
                    public static string CODE_2 { get { return "INVENTORY_CODE_2"; } }

                    /// <summary>
                    /// Ürün Özel Kodlamaları 3
                    /// </summary>
                    public static string CODE_3 { get { return "INVENTORY_CODE_3"; } }

                    /// <summary>
                    /// Ürün Özel Kodlamaları 4
                    /// </summary>
                    public static string CODE_4 { get { return "INVENTORY_CODE_4"; } }

                    /// <summary>
                    /// Ürün Özel Kodlamaları 5
                    /// </summary>
                    public static string CODE_5 { get { return "INVENTORY_CODE_5"; } }

                    /// <summary>
                    /// Depolar
                    /// </summary>
                    public static string WAREHOUSE_CODE { get { return "INVENTORY_WAREHOUSE_CODE"; } }

                    /// <summary>
                    /// Depo Doğrulaması
                    /// </summary>
                    public static string WAREHOUSE_CODE_VALIDATION { get { return "INVENTORY_WAREHOUSE_CODE_VALIDATION"; } }

                    /// <summary>
                    /// Varyant Nosu
                    /// </summary>
                    public static string VARIANT_CODE { get { return "VARIANT_CODE"; } }

                    /// <summary>
                    /// Hesap Grubu (MUH)
                    /// </summary>
                    public static string ACC_DETAIL_CODE { get { return "INV_ACC_DETAIL_CODE"; } }

                    /// <summary>
                    /// Fiyat Grubu
                    /// </summary>
                    public static string PRICE_CODE { get { return "INV_PRICE_CODE"; } }

                    /// <summary>
                    /// SATIRDAKİ BİRİM CARİ KODLAMASI (STB)
                    /// </summary>
                    public static string INV_STBIRIM { get { return "INV_STBIRIM"; } }

                    /// <summary>
                    /// Barkod
                    /// </summary>
                    public static string BARCODE { get { return "INV_BARCODE"; } }

                    #endregion
                }

                /// <summary>
                /// CRM - Müşteri İlişkileri Yönetimi
                /// </summary>
                public partial class CRM : ModuleCatalog
                {
                    #region Static

                    /// <summary>
                    /// Anket Testi
                    /// </summary>
                    public static string SURVEY_CODE { get { return "CRM_SURVEY_CODE"; } }

                    /// <summary>
                    /// Anket Grupları
                    /// </summary>
                    public static string SURVEY_GROUP_CODE { get { return "CRM_SURVEY_GROUP_CODE"; } }

                    /// <summary>
                    /// Anket İçeriği 
                    /// </summary>
                    public static string SURVEY_CONTENT_CODE { get { return "CRM_SURVEY_CONTENT_CODE"; } }

                    /// <summary>
                    /// Anket Grubu
                    /// </summary>
                    public static string SURVEY_CONTENT_GROUP_CODE { get { return "CRM_SURVEY_CONTENT_GROUP_CODE"; } }

                    /// <summary>
                    /// Şikayet Grubu
                    /// </summary>
                    public static string COMPLAINT_GROUP_CODE { get { return "CRM_COMPLAINT_GROUP_CODE"; } }

                    /// <summary>
                    /// Anket Konusu
                    /// </summary>
                    public static string SURVEY_SUBJECT { get { return "CRM_SURVEY_SUBJECT"; } }

                    /// <summary>
                    /// Kullanıcı Kodu (M)
                    /// </summary>
                    public static string USER_CODE { get { return "CRM_USER_CODE"; } }

                    /// <summary>
                    /// Şikayet Kodu
                    /// </summary>
                    public static string COMPLAINT_CODE { get { return "CRM_COMPLAINT_CODE"; } }

                    /// <summary>
                    /// Şikayet Durum Kodu
                    /// </summary>
                    public static string COMPLAINT_STATUS_CODE { get { return "CRM_COMPLAINT_STATUS_CODE"; } }

                    /// <summary>
                    /// Pazarlama Aktivitesi Kodu
                    /// </summary>
                    public static string MARKETING_ACTIVITY_CODE { get { return "CRM_MARKETING_ACTIVITY_CODE"; } }

                    /// <summary>
                    /// Satış Aktivitesi "MADE TO OPPORTUNITY" Alanındaki Satış Fırsatı Kodlama Ekran Katoloğu
                    /// </summary>
                    public static string SALES_ACTIVITY_MADETO_OPPCODE { get { return "CRM_SALES_ACTIVITY_MADETO_OPPCODE"; } }

                    /// <summary>
                    /// Satış Aktivitesi "MADE TO OPPORTUNITY" Alanındaki Satış Adayı Kodlama Ekran Katoloğu
                    /// </summary>
                    public static string SALES_ACTIVITY_MADETO_CANDIDATECODE { get { return "CRM_SALES_ACTIVITY_MADETO_CANDIDATECODE"; } }

                    /// <summary>
                    /// CRM Stok Kodlaması
                    /// </summary>
                    public static string INVENTORY_CODE { get { return "CRM_INVENTORY_CODE"; } }

                    /// <summary>
                    /// CRM - Satış Otomasyon Ürünleri
                    /// </summary>
                    public static string SALES_AUTOMATION_RECORDS { get { return "CRM_SALES_AUTOMATION_RECORDS"; } }

                    /// <summary>
                    /// Otomasyon Takip Ekranı Kodlama
                    /// </summary>
                    public static string MONITORING { get { return "CRM_MONITORING"; } }


                    #endregion
                }

                // <summary>
                // Muhasebe Modülü
                // </summary>
                public partial class Account : ModuleCatalog
                {
                    #region Valid ConsumeKeys

                    /// <summary>
                    /// Consume Key Bilgileri
                    /// </summary>
                    public class ConsumeKeys : ConsumeKeyCatalog
                    {
                        /// <summary>
                        /// VoucherMonthCode and VoucherCode are static fields whose values equal
                        /// their names. The class has no instance members, so an instance created
                        /// here carries nothing. The field VoucherCode ("VoucherCode") and the
                        /// property Account.VOUCHER_CODE ("VOUCHER_CODE") are different strings. An
                        /// ordinal or == comparison treats them as unequal, so they cannot stand in
                        /// for each other.
                        /// </summary>
                        public ConsumeKeys() { }

                        /// <summary>
                        /// Fiş Dönemi
                        /// </summary>
                        public static string VoucherMonthCode = "VoucherMonthCode";

                        /// <summary>
                        /// Fiş Numarası
                        /// </summary>
                        public static string VoucherCode = "VoucherCode";
                    }

                    #endregion

                    #region Static
                    /// <summary>
                    /// Proje Kodu
                    /// </summary>
                    public static string PROJECT_CODE { get { return "PROJECT_CODE"; } }

                    /// <summary>
                    /// Proje Kodu (MUAVIN)
                    /// </summary>
                    public static string PROJECT_CODE_MUAVIN { get { return "PROJECT_CODE_MUAVIN"; } }

                    /// <summary>
                    /// Muhasebe Referansı
                    /// </summary>
                    public static string MUHA_REF { get { return "MUHA_REF"; } }


                    /// <summary>
                    /// Hesap Kodu
                    /// </summary>
                    public static string ACCOUNT_CODE { get { return "ACCOUNT_CODE"; } }

                    /// <summary>
                    /// Fiş Kodu
                    /// </summary>
                    public static string VOUCHER_CODE { get { return "VOUCHER_CODE"; } }

                    /// <summary>
                    /// Hesap Kodu Dogrulamasi
                    /// </summary>
                    public static string ACCOUNT_CODE_VALIDATION { get { return "ACCOUNT_CODE_VALIDATION"; } }

                    /// <summary>
                    /// Hesap Kodu Dogrulamasi Ustsev
                    /// </summary>
                    public static string ACCOUNT_CODE_USETSEV_VALIDATION { get { return "ACCOUNT_CODE_USETSEV_VALIDATION"; } }

                    /// <summary>
                    /// Hesap Kodu Doğrulamasi (USTSEV MUAVIN)
                    /// </summary>
                    public static string ACCOUNT_CODE_USTSEV_MUAVIN_VALIDATION { get { return "ACCOUNT_CODE_USETSEV_MUAVIN_VALIDATION"; } }

                    /// <summary>
                    /// Hesap Kodu Dogrulamasi(MUAVIN)
                    /// </summary>
                    public static string ACCOUNT_CODE_MUAVIN_VALIDATION { get { return "ACCOUNT_CODE_MUAVIN_VALIDATION"; } }

                    /// <summary>
                    /// Hesap Kodu Gruplari
                    /// </summary>
                    public static string ACCOUNT_GROUP_CODE { get { return "ACCOUNT_GROUP_CODE"; } }

                    /// <summary>
                    /// Hesap Kodu Dogrulamasi (INFLATION_DIFFERENCE)
                    /// </summary>
                    public static string ACCOUNT_INFDIFF_CODE_VALIDATION { get { return "ACCOUNT_INFDIFF_CODE_VALIDATION"; } }

                    /// <summary>
                    /// Yevmiye Defteri Raporu
                    /// </summary>
                    public static string SUBSIDARYLEDGER_REPORT { get { return "Accounting_SubsidaryReport"; } }

                    /// <summary>
                    /// Klasik Muhasebe Yevmiye Bordrosu 
                    /// </summary>
                    public static string CLASSIC_JOURNALVOUCHER_REPORT { get { return "Accounting_ClassicDailyVoucherReport"; } }

                    #endregion
                }

                // <summary>
                // Maliyet Muhasebesi Modülü
                // </summary>
                public partial class CostAccount : ModuleCatalog
                {
                    #region Static
                    /// <summary>
                    /// Masraf Merkezi Grubu
                    /// </summary>
                    public static string COST_GROUP_CODE { get { return "COSTACC_COST_GRP_CODE"; } }

                    /// <summary>
                    ///Ana Masraf Merkezi Grubu
                    /// </summary>
                    public static string COST_MAIN_GROUP_CODE { get { return "COSTACC_COST_MAIN_GRP_CODE"; } }

                    /// <summary>
                    /// Masraf Merkezi Kodu
                    /// </summary>
                    public static string COST_EXPENDITURE_CODE { get { return "COSTACC_COST_EXPENDITURE_CODE"; } }
                    #endregion
                }

                /// <summary>
                /// Çek/Senet Modülü
                /// </summary>
                public partial class CheckPromissoryNotes : ModuleCatalog
                {
                    #region Static

                    /// <summary>
                    /// Alınan Çek Fişi Fonksiyonel Ekranındaki Kodlama Ekranı
                    /// </summary>
                    public static string CUSCHECK_RECEIVEDSLIP_CODE { get { return "CUSCHECK_RECEIVEDSLIP_CODE"; } }

                    /// <summary>
                    /// Verilen Çek Fişi Fonksiyonel Ekranındaki Kodlama Ekranı
                    /// </summary>
                    public static string CUSCHECK_ISSUEDSLIP_CODE { get { return "CUSCHECK_ISSUEDSLIP_CODE"; } }

                    /// <summary>
                    /// Verilen Çek Fişi(Hesaba Çıkar) Fonksiyonel Ekranındaki Kodlama Ekranı
                    /// </summary>
                    public static string CUSCHECK_ISSUED_GIRO_SLIP_CODE { get { return "CUSCHECK_ISSUED_GIRO_SLIP_CODE"; } }

                    /// <summary>
                    /// Verilen Çek Fişi(Tahsile Ver) Fonksiyonel Ekranındaki Kodlama Ekranı 
                    /// </summary>
                    public static string CUSCHECK_ISSUED_COLLECTION_SLIP_CODE { get { return "CUSCHECK_ISSUED_COLLECTION_SLIP_CODE"; } }

                    /// <summary>
                    /// Verilen Çek Fişi(Teminata Ver) Fonksiyonel Ekranındaki Kodlama Ekranı 
                    /// </summary>
                    public static string CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE { get { return "CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE"; } }

                    /// <summary>
                    /// Alınan Senet Fişi Fonksiyonel Ekranındaki Kodlama Ekranı
                    /// </summary>
                    public static string CUSPNOTE_RECEIVEDSLIP_CODE { get { return "CUSPNOTE_RECEIVEDSLIP_CODE"; } }

                    /// <summary>
                    /// Verilen Senet Fişi Fonksiyonel Ekranındaki Kodlama Ekranı
                    /// </summary>
                    public static string CUSPNOTE_ISSUEDSLIP_CODE { get { return "CUSPNOTE_ISSUEDSLIP_CODE"; } }

                    /// <summary>
                    /// Verilen Senet Fişi(Hesaba Çıkar) Fonksiyonel Ekranındaki Kodlama Ekranı 
                    /// </summary>
                    public static string CUSPNOTE_ISSUED_GIRO_SLIP_CODE { get { return "CUSPNOTE_ISSUED_GIRO_SLIP_CODE"; } }

                    /// <summary>
                    /// Verilen Senet Fişi(Tahsile Ver) Fonksiyonel Ekranındaki Kodlama Ekranı 
                    /// </summary>
                    public static string CUSPNOTE_ISSUED_COLLECTION_SLIP_CODE { get { return "CUSPNOTE_ISSUED_COLLECTION_SLIP_CODE"; } }

                    /// <summary>
                    /// Verilen Senet Fişi(Teminata Ver) Fonksiyonel Ekranındaki Kodlama Ekranı 
                    /// </summary>
                    public static string CUSPNOTE_ISSUED_GUARANTEE_SLIP_CODE { get { return "CUSPNOTE_ISSUED_GUARANTEE_SLIP_CODE"; } }

                    /// <summary>
                    /// Verilen Şirket Çek Fonksiyonel Ekranındaki Kodlama Ekranı
                    /// </summary>
                    public static string COMPCHECK_ISSUEDSLIP_CODE { get { return "COMPCHECK_ISSUEDSLIP_CODE"; } }

                    /// <summary>
                    /// Verilen Şirket Senedi Fonksiyonel Ekranındaki Kodlama Ekranı
                    /// </summary>
                    public static string COMPPNOTE_ISSUEDSLIP_CODE { get { return "COMPPNOTE_ISSUEDSLIP_CODE"; } }

                    /// <summary>
                    /// Verilen Çek Fişi (Fırsatı Kaçmış) Fonksiyonel Ekranının kodlama ekranı 
                    /// </summary>
                    public static string CUSCHECK_ISSUED_CODE { get { return "CUSCHECK_ISSUED_CODE"; } }

                    /// <summary>
                    /// Verilen Senet Fişi (Fırsatı Kaçmış) Fonksiyonel Ekranının kodlama ekranı 
                    /// </summary>
                    public static string CUSPNOTE_ISSUED_CODE { get { return "CUSPNOTE_ISSUED_CODE"; } }

                    /// <summary>
                    /// Verilen Şirket Çeki (Fırsatı Kaçmış) Fonksiyonel Ekranının kodlama ekranı 
                    /// </summary>
                    public static string COMPCHECK_ISSUED_CODE { get { return "COMPCHECK_ISSUED_CODE"; } }

                    /// <summary>
                    /// Verilen Şirket Senedi (Fırsatı Kaçmış) Fonksiyonel Ekranının kodlama ekranı 
                    /// </summary>
                    public static string COMPPNOTE_ISSUED_CODE { get { return "COMPPNOTE_ISSUED_CODE"; } }

                    /// <summary>
                    /// Girilen Fiş ve Fatura dönemi dışında ise çek ve senetlerin dönem içerisinde tutacak olan CPN_ITEM_NO sanal alanının fonksiyonel ekranlarındaki kodlama ekranı 
                    /// </summary>
                    public static string CPN_ITEM_NO { get { return "CPN_ITEM_NO"; } }

                    /// <summary>
                    /// CPNAccessClass ile Çek verilen şirket hesabı numarası alıyor. Böylece GetItem dan CPN_NUM alırken hata oluyordu. CPN_NUM ı çek ise kod, senet ise Hesap Numarasına atıyoruz.
                    /// </summary>
                    public static string COMPANY_CHECK_NO { get { return "COMPANY_CHECK_NO"; } }

                    /// <summary>
                    /// CPNAccessClass ile Çek verilen şirket hesabı numarası alıyor. Böylece GetItem dan CPN_NUM alırken hata oluyordu. CPN_NUM ı çek ise kod, senet ise Hesap Numarasına atıyoruz.
                    /// </summary>
                    public static string CUSTOMER_CHECK_NO { get { return "CUSTOMER_CHECK_NO"; } }

                    /// <summary>
                    /// CPNAccessClass ile Senet verilen şirket hesabı numarası alıyor. Böylece GetItem dan CPN_NUM alırken hata oluyordu. CPN_NUM ı çek ise kod, senet ise Hesap Numarasına atıyoruz.
                    /// </summary>
                    public static string COMPANY_PNOTE_NO { get { return "COMPANY_PNOTE_NO"; } }

                    /// <summary>
                    /// CPNAccessClass ile Senet verilen şirket hesabı numarası alıyor. Böylece GetItem dan CPN_NUM alırken hata oluyordu. CPN_NUM ı çek ise kod, senet ise Hesap Numarasına atıyoruz.
                    /// </summary>
                    public static string CUSTOMER_PNOTE_NO { get { return "CUSTOMER_PNOTE_NO"; } }

                    /// <summary>
                    /// Yönlendiriciyi kullanılmasını sağlayacak sanal alan
                    /// </summary>
                    public static string CPN_REDIRECTOR { get { return "CPN_REDIRECTOR"; } }

                    /// <summary>
                    /// Yönlendiriciden gelen modül ID değeri
                    /// </summary>
                    public static string CPN_REDIRECTOR_MODULEID { get { return "CPN_REDIRECTOR_MODULEID"; } }

                    /// <summary>
                    /// Yönlendiriciden gelen Fiş tipi (slipType) değeri
                    /// </summary>
                    public static string CPN_REDIRECTOR_SLIPTYPE { get { return "CPN_REDIRECTOR_SLIPTYPE"; } }

                    /// <summary>
                    /// Yönlendiriciden gelen Fiş no değeri
                    /// </summary>
                    public static string CPN_REDIRECTOR_SLIPNO { get { return "CPN_REDIRECTOR_SLIPNO"; } }

                    /// <summary>
                    /// Banka Karşılıksız Çık fonksiyonel ekranındaki etiket 
                    /// </summary>
                    public static string BANK_BOUNCED_CHECK_CODE { get { return "BANK_BOUNCED_CHECK_CODE"; } }

                    /// <summary>
                    /// Kasa Karşılıksız Çek fonksiyonel ekranındaki etiket 
                    /// </summary>
                    public static string SUPPLIER_BOUNCED_CHECK_CODE { get { return "SUPPLIER_BOUNCED_CHECK_CODE"; } }

                    /// <summary>
                    /// Banka Karşılıksız Senet fonksiyonel ekranındaki etiket 
                    /// </summary>
                    public static string BANK_PROTESTED_PNOTE_CODE { get { return "BANK_PROTESTED_PNOTE_CODE"; } }

                    /// <summary>
                    /// Kasa Karşılıksız Senet fonksiyonel ekranındaki etiket
                    /// </summary>
                    public static string SUPPLIER_PROTESTED_PNOTE_CODE { get { return "SUPPLIER_PROTESTED_PNOTE_CODE"; } }

                    /// <summary>
                    /// Firmaya Yapılan Ödeme  fonksiyonel ekranındaki GetViewCell metodunda geçen Grid hücresinde atanan katalog kodu 
                    /// </summary>
                    public static string COMPANYCHECK_PAYMENT_CODE { get { return "COMPANYCHECK_PAYMENT_CODE"; } }

                    /// <summary>
                    /// Firmaya Yapılan Ödeme fonksiyonel ekranındaki GetViewCell metodunda geçen Grid hücresinde atanan katalog kodu 
                    /// </summary>
                    public static string COMPANYPNOTE_PAYMENT_CODE { get { return "COMPANYPNOTE_PAYMENT_CODE"; } }

                    /// <summary>
                    /// COMPONENT ÖDMDLYSYLCH1 VE ÖDMDLYSYLCH2 DE IBAN KODUNUN OLDUGU YERLERDE, IBAN KODLARI GIRILIRKEN, DB TEN DOGRULAMA SORGUSU YAPMADEN KONTROL SAGLAMAK ICIN.
                    /// </summary>
                    public static string IBAN_VALIDATION { get { return "IBAN_VALIDATION"; } }

                    #endregion
                }

                // <summary>
                //Kullanıcı Yetki Grubu
                // </summary>				
                public partial class UserManagement : ModuleCatalog
                {
                    #region Static

                    /// <summary>
                    /// Kullanıcı ID
                    /// </summary>
                    public static string USER_ID { get { return "USER_ID"; } }
                    #endregion
                }

                // <summary>
                // Bütçe Programı
                // </summary>
                public partial class Budget : ModuleCatalog
                {
                    #region Static
                    /// <summary>
                    /// Bütçe Kodu 
                    /// </summary>
                    public static string BUDGET_CODE { get { return "BUDGET_CODE"; } }

                    /// <summary>
                    /// Ödeme Kodu 
                    /// </summary>
                    public static string BUDGET_PAYMENT_CODE { get { return "PAYMENT_CODE"; } }


                    #endregion
                }

                /// <summary>
                /// Cari Hesap   Modülü
                /// </summary>
                public partial class Statement : ModuleCatalog
                {
                    #region Static

                    /// <summary>
                    /// Dekont Modülünde seri ekranındaki Dekont Serisi  
                    /// </summary>
                    public static string SERIAL_NO { get { return "SERIAL_NO"; } }

                    /// <summary>
                    /// This key is separate from SERIAL_NO above: "STATEMENT_SERIAL_CODE" and
                    /// "SERIAL_NO" are different texts. Code comparing against one never matches
                    /// the other. The key text equals the member name here, which SERIAL_NO also
                    /// follows but without a module prefix.
                    /// </summary>
                    public static string STATEMENT_SERIAL_CODE { get { return "STATEMENT_SERIAL_CODE"; } }
                    /// <summary>
                    /// Cari Hesap  Kartı   
                    /// </summary>
                    public static string STATEMENT_REGISTRATION { get { return "STATEMENT_REGISTRATION"; } }

                    /// <summary>
                    /// "STATEMENT_REDIRECTOR" is a different key from
                    /// CheckPromissoryNotes.CPN_REDIRECTOR ("CPN_REDIRECTOR"), so the two cannot be
                    /// swapped. This catalogue gives the statement module no counterparts to
                    /// CPN_REDIRECTOR_MODULEID, CPN_REDIRECTOR_SLIPTYPE and CPN_REDIRECTOR_SLIPNO.
                    /// </summary>
                    public static string STATEMENT_REDIRECTOR { get { return "STATEMENT_REDIRECTOR"; } }

                    #endregion
                }

                /// <summary>
                /// Satış Fatura Modülü
                /// </summary>
                public partial class Invoice : ModuleCatalog
                {
                    #region Valid ConsumeKeys

                    /// <summary>
                    /// Consume Key Bilgileri
                    /// </summary>
                    public class ConsumeKeys : ConsumeKeyCatalog
                    {
                        /// <summary>
                        /// This key carries its package and module path in the value
                        /// ("Dorlevel_Core_Invoice_InvoiceCustomerCode"), while the
                        /// Account.ConsumeKeys values are bare and equal to their field names. Two
                        /// classes named ConsumeKeys exist, one in Account and one in Invoice, so
                        /// refer to them through the module. The keys are static fields, read as
                        /// Invoice.ConsumeKeys.InvoiceCustomerCode. Their values come from the
                        /// field initializers, which run when the type is first used; this
                        /// constructor does not set them.
                        /// </summary>
                        public ConsumeKeys() { }

                        /// <summary>
                        /// SATIŞ FATURALARININ MODULEID DEGERI
                        /// </summary>
                        public static string InvoiceCustomerCode = "Dorlevel_Core_Invoice_InvoiceCustomerCode";
                    }

                    #endregion

                    #region Static

                    /// <summary>
                    /// Parasal Akış Koşulları
                    /// </summary>
                    public static string CONDITION_CODE { get { return "CONDITION_CODE"; } }

                    /// <summary>
                    /// Satış Faturası Fonksıyonel Ekranındaki Kodlama Ekranı  
                    /// </summary>
                    public static string SALES_INVOICE_CODE { get { return "SALES_INVOICE_CODE"; } }

                    /// <summary>
                    /// Alış Faturası Fonksıyonel Ekranındaki Kodlama Ekranı  
                    /// </summary>
                    public static string PURCHASE_INVOICE_CODE { get { return "PURCHASE_INVOICE_CODE"; } }

                    /// <summary>
                    /// Satış İrsaliyesi Fonksıyonel Ekranındaki Kodlama Ekranı  
                    /// </summary>
                    public static string SALES_WAYBILL_CODE { get { return "SALES_WAYBILL_CODE"; } }

                    /// <summary>
                    /// Alış İrsaliyesi Fonksıyonel Ekranındaki Kodlama Ekranı  
                    /// </summary>
                    public static string PURCHASE_WAYBILL_CODE { get { return "PURCHASE_WAYBILL_CODE"; } }

                    /// <summary>
                    /// Sipariş Özeti Fonksıyonel Ekranındaki Kodlama Ekranı 
                    /// </summary>
                    public static string SALES_ORDER_SUMMARY_CODE { get { return "SALES_ORDER_SUMMARY_CODE"; } }

                    /// <summary>
                    /// EİR
                    /// </summary>
                    public static string EXPORT_SALES_WAYBILL { get { return "EXPORT_SALES_WAYBILL"; } }

                    /// <summary>
                    /// Satış Faturası Print 
                    /// </summary>
                    public static string SALES_INVOICE_PRINT_CODE { get { return "SALES_INVOICE_PRINT_CODE"; } }

                    /// <summary>
                    /// Alış Faturası Print 
                    /// </summary>
                    public static string PURCHASE_INVOICE_PRINT_CODE { get { return "PURCHASE_INVOICE_PRINT_CODE"; } }

                    /// <summary>
                    /// Satış İrsaliyesi Print 
                    /// </summary>
                    public static string SALES_WAYBILL_PRINT_CODE { get { return "SALES_WAYBILL_PRINT_CODE"; } }

                    /// <summary>
                    /// Alış İrsaliyesi Print 
                    /// </summary>
                    public static string PURCHASE_WAYBILL_PRINT_CODE { get { return "PURCHASE_WAYBILL_PRINT_CODE"; } }

                    /// <summary>
                    /// EİR Print 
                    /// </summary>
                    public static string EXPORT_SALES_WAYBILL_PRINT_CODE { get { return "EXPORT_SALES_WAYBILL_PRINT_CODE"; } }

                    #endregion
                }


                /// <summary>
                /// Teklif Modülü
                /// </summary>
                public partial class RQ : ModuleCatalog
                {
                    #region Static
                    /// <summary>
                    /// Satış Teklif Fonksıyonel Ekranındaki Kodlama Ekranı 
                    /// </summary>
                    public static string SALES_QUO_SUMMARY_CODE { get { return "SALES_QUO_SUMMARY_CODE"; } }
                    #endregion
                }


                /// <summary>
                /// Kasa  Modülü
                /// </summary>
                public partial class Cash : ModuleCatalog
                {
                    #region Static

                    /// <summary>
                    /// Kasa  Kartı 
                    /// </summary>
                    public static string CASH_MASTER_CODE { get { return "CASH_MASTER_CODE"; } }

                    #endregion
                }


                #endregion
            }
            #endregion

            #region Common

            /// <summary>
            /// Dorlevel Şifreli ORTAK fonksiyonel katalogları
            /// </summary>
            public partial class Common : PackageCatalog
            {
                /// <summary>
                /// Ülke kodu
                /// </summary>
                public static string COUNTY_CODE { get { return "ULKEKODU"; } }
                /// <summary>
                /// Döviz Tipi
                /// </summary>
                public static string FXTYPE { get { return "FX_TYPE"; } }

                /// <summary>
                /// Döviz Tipi Dogrulamasi
                /// </summary>
                public static string FXTYPE_VALIDATION { get { return "FX_TYPE_VALIDATION"; } }

                /// <summary>
                /// Şirket Takvimi
                /// </summary>
                public static string COMPANY_CALENDAR { get { return "COMPANY_CALENDAR"; } }

                /// <summary>
                /// Şablon Tasarımı
                /// </summary>
                public static string TEMPLATE_DESIGNER { get { return "TEMPLATE_DESIGNER"; } }

                /// <summary>
                /// Şablon Tanımları
                /// </summary>
                public static string TEMPLATE_REGISTRATION { get { return "TEMPLATE_REGISTRATION"; } }

                /// <summary>
                /// The key is the literal text "EMPTY_CODE", not an empty string. A test with
                /// string.IsNullOrEmpty or a comparison with string.Empty never matches it, so
                /// callers have to compare against this property itself.
                /// </summary>
                public static string EMPTY_CODE { get { return "EMPTY_CODE"; } }
            }
            #endregion

            #region HR

            /// <summary>
            /// Dorlevel Şifreli İK fonksiyonel katalogları
            /// </summary>
            public partial class HR : PackageCatalog
            {

            }
            #endregion

            #region NDI

            /// <summary>
            /// Dorlevel Şifreli NDI fonksiyonel katalogları
            /// </summary>
            public partial class NDI : PackageCatalog
            {

            }
            #endregion

            #region FixAsset

            /// <summary>
            /// Demirbaş Fonksiyonları - ELK
            /// </summary>
            public class FixAsset : PackageCatalog
            {
                #region Constructors

                /// <summary>
                /// This class is Catalogs.Code.FixAsset, the counterpart of
                /// Catalogs.UserControl.FixAsset, and it is a separate type from it. Both hold only
                /// an empty public constructor, so creating either one has no effect beyond what
                /// the PackageCatalog base does.
                /// </summary>
                public FixAsset()
                {

                }

                #endregion
            }

            #endregion
        }
        #endregion

        #region public class IDM : FunctionCatalog

        /// <summary>
        /// Dorlevel Raporların Fonksiyonel Kataloları
        /// </summary>
        public partial class IDM : FunctionCatalog
        {
            #region Constructors
            /// <summary>
            /// Every report entry below this level returns whatever GetString gives back for its
            /// argument, not the argument itself. The "$N...$R..." literal is only an input, and
            /// comparing a returned value with that literal is not a key comparison. Each read
            /// calls GetString again, and nothing in these getters keeps the result. Within a
            /// module the text after "$R" is the same for every entry: RC_INVENTORY_DM for
            /// Inventory, RC_CUST_DM for Customer, RC_RQ_DM for RQ, RC_DESIGN_DM for Common.Design,
            /// and RCB for ReportModule, Budget, CRM and B2B.
            /// </summary>
            public IDM()
            {

            }
            #endregion

            #region Common

            /// <summary>
            /// Dorlevel Şablon Paket Katalogları
            /// </summary>
            public partial class Common : PackageCatalog
            {
                #region Constructors

                /// <summary>
                /// IDM.Common holds only the Design module here. It is a different type from
                /// Code.Common, which keeps its plain literal keys directly on the package class
                /// and has no nested modules.
                /// </summary>
                public Common()
                {

                }

                #endregion

                #region Modules

                /// <summary>
                /// Tasarım Modülü
                /// </summary>
                public partial class Design : ModuleCatalog
                {
                    #region Static

                    /// <summary>
                    /// Tasarım Ekranı
                    /// </summary>
                    public static string PRINTING_IDM { get { return GetString("$NIDM.Common.Design.PrintingIDM$RC_DESIGN_DM"); } }
                    #endregion
                }
                #endregion
            }
            #endregion

            #region Core

            /// <summary>
            /// Dorlevel Raporların ÇEKİRDEK Kataloları
            /// </summary>
            public partial class Core : PackageCatalog
            {
                #region Constructors

                /// <summary>
                /// IDM.Core groups report entries by module. Several module class names repeat
                /// those in Code.Core. These classes are partial, so other files in the same
                /// namespace may add members to them. Declaring a member whose name already exists
                /// in another part of the same class fails to compile.
                /// </summary>
                public Core()
                {

                }

                #endregion

                #region Modules

                /// <summary>
                /// Raporlama Modülü
                /// </summary>
                public partial class ReportModule : ModuleCatalog
                {
                    #region Static
                    /// <summary>
                    /// Özelleştirilmiş Rapor
                    /// </summary>
                    public static string CUSTOMIZED_REPORT { get { return GetString("$NCommon.ReportModule.IDMOfReport$RCB"); } }

                    #endregion
                }

                /// <summary>
                /// Stok Modülü
                /// </summary>
                public partial class Inventory : ModuleCatalog
                {
                    #region Static

                    /// <summary>
                    /// Stok Hareket Listesi
                    /// </summary>
                    public static string INVENTORY_TRANSACTION_LIST { get { return GetString("$NIDM.Core.Inventory.IDMOfInventoryTransactionList$RC_INVENTORY_DM"); } }

                    /// <summary>
                    /// Stok Hareket Aylık Özeti
                    /// </summary>
                    public static string INVENTORY_TRANSACTION_MONTHLY_SUMMARY { get { return GetString("$NIDM.Core.Inventory.IDMOfInventoryTransactionMonthlySummary$RC_INVENTORY_DM"); } }

                    /// <summary>
                    /// Bedelsiz Maliyet Depo Raporu
                    /// </summary>
                    public static string INVENTORY_FREE_COST_WAREHOUSE_REPORT { get { return GetString("$NIDM.Core.Inventory.IDMOfFreeCostWarehouseReport$RC_INVENTORY_DM"); } }

                    /// <summary>
                    /// Son Fiyat Depo Raporu
                    /// </summary>
                    public static string INVENTORY_LAST_PRICE_WAREHOUSE_REPORT { get { return GetString("$NIDM.Core.Inventory.IDMOfLastPriceWarehouseReport$RC_INVENTORY_DM"); } }

                    /// <summary>
                    /// Stok Hareket Özeti
                    /// </summary>
                    public static string INVENTORY_TRANSACTION_SUMMARY { get { return GetString("$NIDM.Core.Inventory.IDMOfInventoryTransactionSummary$RC_INVENTORY_DM"); } }

                    /// <summary>
                    /// Genel Stok Özet
                    /// </summary>
                    public static string INVENTORY_GENERAL_SUMMARY { get { return GetString("$NIDM.Core.Inventory.IDMOfInventoryGeneralSummary$RC_INVENTORY_DM"); } }

                    /// <summary>
                    /// Stok Fiyat Listesi
                    /// </summary>
                    public static string INVENTORY_PRICE_LIST { get { return GetString("$NIDM.Core.Inventory.IDMOfInventoryPriceList$RC_INVENTORY_DM"); } }

                    /// <summary>
                    /// Stok Tarih Aralığı Özeti
                    /// </summary>
                    public static string INVENTORY_DATE_INTERVAL_SUMMARY { get { return GetString("$NIDM.Core.Inventory.IDMOfInventoryDateIntervalSummary$RC_INVENTORY_DM"); } }

                    /// <summary>
                    /// Stok Satılmayanlar Listesi
                    /// </summary>
                    public static string INVENTORY_UNSOLD_ITEMS_LIST { get { return GetString("$NIDM.Core.Inventory.IDMOfUnsoldItemsList$RC_INVENTORY_DM"); } }

                    /// <summary>
                    /// Stok Son Giren İlk Çıkar
                    /// </summary>
                    public static string INVENTORY_LAST_IN_FIRST_OUT { get { return GetString("$NIDM.Core.Inventory.IDMOfInventoryLastInFirstOut$RC_INVENTORY_DM"); } }

                    /// <summary>
                    /// Stok İlk Giren İlk Çıkar
                    /// </summary>
                    public static string INVENTORY_FIRST_IN_FIRST_OUT { get { return GetString("$NIDM.Core.Inventory.IDMOfInventoryFirstInFirstOut$RC_INVENTORY_DM"); } }

                    /// <summary>
                    /// Stok Karlılık Raporu
                    /// </summary>
                    public static string INVENTORY_PROFITABILITY_REPORT { get { return GetString("$NIDM.Core.Inventory.IDMOfInventoryProfitabilityReport$RC_INVENTORY_DM"); } }

                    #endregion
                }

                /// <summary>
                /// Müşteri Modülü
                /// </summary>
                public partial class Customer : ModuleCatalog
                {
                    #region Static

                    /// <summary>
                    /// Borç - Alacak Yaşlandırma Listesi
                    /// </summary>
                    public static string CUSTOMER_DCAGINGLIST { get { return GetString("$NIDM.Core.Customer.DebitCreditAgingListIDM$RC_CUST_DM"); } }

                    /// <summary>
                    /// Borç - Alacak Yaşlandırma Özeti
                    /// </summary>
                    public static string CUSTOMER_DCAGINGSUMMARY { get { return GetString("$NIDM.Core.Customer.DebitCreditAgingSummaryIDM$RC_CUST_DM"); } }

                    /// <summary>
                    /// Borç - Alacak Tarih Aralığı Özeti
                    /// </summary>
                    public static string CUSTOMER_DCDATEINTERVALSUMMARYREPORT { get { return GetString("$NIDM.Core.Customer.DateIntervalSummaryReportIDM$RC_CUST_DM"); } }

                    /// <summary>
                    /// Borç - Alacak Tarih Aralığı Yaşlandırma Listesi
                    /// </summary>
                    public static string CUSTOMER_DCDATEINTERVALAGINGLIST { get { return GetString("$NIDM.Core.Customer.DateIntervalsAgingListIDM$RC_CUST_DM"); } }

                    /// <summary>
                    /// Borç - Alacak Tarih Aralığı Yaşlandırma Özeti
                    /// </summary>
                    public static string CUSTOMER_DCDATEINTERVALAGINGSUMMARY { get { return GetString("$NIDM.Core.Customer.DateIntervalsAgingSummaryIDM$RC_CUST_DM"); } }

                    /// <summary>
                    /// Müşteri Hareket Listesi
                    /// </summary>
                    public static string CUSTOMER_TRANSACTION_LIST { get { return GetString("$NIDM.Core.Customer.IDMOfCustomerTransactionList$RC_CUST_DM"); } }

                    /// <summary>
                    /// Müşteri Hareket Özeti
                    /// </summary>
                    public static string CUSTOMER_TRANSACTION_SUMMARY { get { return GetString("$NIDM.Core.Customer.IDMOfCustomerTransactionSummary$RC_CUST_DM"); } }

                    /// <summary>
                    /// Müşteri Aylık Hareket Özeti
                    /// </summary>
                    public static string CUSTOMER_TRANSACTION_MONTHLY_SUMMARY { get { return GetString("$NIDM.Core.Customer.IDMOfCustomerTransactionMonthlySummary$RC_CUST_DM"); } }

                    /// <summary>
                    /// Dönemsel Borç Alacak Bakiyeleri Raporu
                    /// </summary>
                    public static string CUSTOMER_DEBIT_CREDIT_BALANCE_LIST { get { return GetString("$NIDM.Core.Customer.IDMOfDebitCreditBalanceList$RC_CUST_DM"); } }

                    /// <summary>
                    /// Bileşik Faiz Hesaplama Raporu
                    /// </summary>
                    public static string CUSTOMER_COMPOUND_INTEREST_LIST { get { return GetString("$NIDM.Core.Customer.IDMOfCompoundInterestList$RC_CUST_DM"); } }

                    /// <summary>
                    /// Fatura Bazlı Faiz Raporu
                    /// </summary>
                    public static string CUSTOMER_INVOICE_BASED_INTEREST_LIST { get { return GetString("$NIDM.Core.Customer.IDMOfInvoiceBasedInterestList$RC_CUST_DM"); } }

                    #endregion
                }

                /// <summary>
                /// Bütçe Modülü
                /// </summary>
                public partial class Budget : ModuleCatalog
                {
                    #region Static

                    /// <summary>
                    /// Bütçe Sabit Kiymet Ayrimlari (TL) Listesi
                    /// </summary>
                    public static string BUDGET_COMPONENT_LIST { get { return GetString("$NIDM.Core.Budget.IDMOfBudgetReport$RCB"); } }

                    /// <summary>
                    /// Bütçe Gelir Tablosu
                    /// </summary>
                    public static string BUDGET_INCOME_STATEMENT { get { return GetString("$NIDM.Core.Budget.IDMOfIncomeStatement$RCB"); } }

                    /// <summary>
                    /// Bütçe Bilanço
                    /// </summary>
                    public static string BUDGET_BALANCE_SHEET { get { return GetString("$NIDM.Core.Budget.IDMOfBudgetBalanceSheet$RCB"); } }

                    /// <summary>
                    /// Bütçe Nakit Akışı
                    /// </summary>
                    public static string BUDGET_CASH_FLOW { get { return GetString("$NIDM.Core.Budget.IDMOfBudgetCashFlow$RCB"); } }

                    #endregion
                }

                /// <summary>
                /// CRM - Müşteri İlişkileri Yönetimi
                /// </summary>
                public partial class CRM : ModuleCatalog
                {

                    #region Static

                    /// <summary>
                    /// Pazarlama Faaliyetleri Listesi
                    /// </summary>
                    public static string CRM_MARKETINGACTIVITY_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMMarketingActivity$RCB"); } }

                    /// <summary>
                    /// Etiket Basım
                    /// </summary>
                    public static string CRM_LABEL_PRINT { get { return GetString("$NIDM.Core.CRM.IDMOfCRMLabelPrinting$RCB"); } }

                    /// <summary>
                    /// Satış Faaliyetleri Listesi
                    /// </summary>
                    public static string CRM_SALESACTIVITY_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMSalesActivity$RCB"); } }

                    /// <summary>
                    /// CRM Satışlar Sayfası
                    /// </summary>
                    public static string CRM_SALES_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMSales$RCB"); } }

                    /// <summary>
                    /// CRM Performans Sayfası
                    /// </summary>
                    public static string CRM_PERFORMANCE_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMPerformance$RCB"); } }

                    /// <summary>
                    /// Otomasyon Toplu Atama
                    /// </summary>
                    public static string CRM_SALESACTBATASGN_OPR { get { return GetString("$NIDM.Core.CRM.IDMOfCRMSaleActBatch$RCB"); } }

                    /// <summary>
                    /// Satış Tahminleri Listesi
                    /// </summary>
                    public static string CRM_SALESPREDICTION_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMSalesForecast$RCB"); } }

                    /// <summary>
                    /// Şikayet Listesi
                    /// </summary>
                    public static string CRM_COMPLAINT_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMComplaintList$RCB"); } }

                    /// <summary>
                    /// Şikayet Kaydı 
                    /// </summary>
                    public static string CRM_CUST_REPRESENT_COMPLAINT_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMCustRepresentComplaintList$RCB"); } }

                    /// <summary>
                    /// Anket Kayitlari 
                    /// </summary>
                    public static string CRM_SURVEY_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMSurveyList$RCB"); } }

                    /// <summary>
                    /// Anket Cevaplarının Listesi 
                    /// </summary>
                    public static string CRM_SURVEY_ANS_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMSurveyAnsList$RCB"); } }

                    /// <summary>
                    /// Anket Soru Listesi
                    /// </summary>
                    public static string CRM_SURVEY_CONTENT_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMSurveyContentList$RCB"); } }

                    /// <summary>
                    /// X Bazlı Anket Cevaplarının Listesi
                    /// </summary>
                    public static string CRM_X_BASED_SURVEY_ANS_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMXBasedSurveyAnsList$RCB"); } }

                    /// <summary>
                    /// Kullanıcı Bazlı Anket Cevaplarının Listesi
                    /// </summary>
                    public static string CRM_USER_BASED_SURVEY_ANS_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMUserBasedSurveyAnsList$RCB"); } }

                    /// <summary>
                    /// Müşteri Bazlı Anket Cevaplarının Listesi
                    /// </summary>
                    public static string CRM_CUST_BASED_SURVEY_ANS_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMCustBasedSurveyAnsList$RCB"); } }

                    /// <summary>
                    /// Anket Cevapları Değerlendirme Listesi
                    /// </summary>
                    public static string CRM_SURVEY_ANS_EVALUATION_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCRMSurveyAnsEvaluationList$RCB"); } }

                    /// <summary>
                    /// Aday - Satış Fırsatı Raporlaması
                    /// </summary>
                    public static string CRM_LEAD_OPP_LIST { get { return GetString("$NIDM.Core.CRM.IDMOfCrmLeadOppList$RCB"); } }
                    #endregion
                }

                /// <summary>
                /// B2B - İnternet Ortamı Entegrasyonu
                /// </summary>
                public partial class B2B : ModuleCatalog
                {

                    #region Static

                    /// <summary>
                    /// B-2-B Sipariş Listesi
                    /// </summary>
                    public static string INV_MASTER { get { return GetString("$NIDM.Core.B2B.IDMOfB2BInvMaster$RCB"); } }

                    /// <summary>
                    /// B-2-B Cari Hesap Listesi
                    /// </summary>
                    public static string CUST_MASTER { get { return GetString("$NIDM.Core.B2B.IDMOfB2BCustMaster$RCB"); } }

                    /// <summary>
                    /// B-2-B Alış Satış
                    /// </summary>
                    public static string PURCH_SALE { get { return GetString("$NIDM.Core.B2B.IDMOfB2BPurchaseSale$RCB"); } }

                    /// <summary>
                    /// B-2-B Çek / Senet
                    /// </summary>
                    public static string CHECK_PNOTE { get { return GetString("$NIDM.Core.B2B.IDMOfB2BCheckPromissoryNote$RCB"); } }

                    /// <summary>
                    /// B-2-B Cari Hesap Hareketleri
                    /// </summary>
                    public static string CUST_TRANS { get { return GetString("$NIDM.Core.B2B.IDMOfB2BCustTrans$RCB"); } }

                    /// <summary>
                    /// B-2-B Sipariş
                    /// </summary>
                    public static string ORDER_DETAILED_OR_SUMMARY { get { return GetString("$NIDM.Core.B2B.IDMOfB2BOrder$RCB"); } }

                    /// <summary>
                    /// B-2-B Sevkiyat Ödeme Sipariş Özet
                    /// </summary>
                    public static string DELIVERY_DETAILED_ORDER_SUMMARY { get { return GetString("$NIDM.Core.B2B.IDMOfB2BDeliveryDetailedOrderSummary$RCB"); } }

                    /// <summary>
                    /// B-2-B Çek / Senet Grafik
                    /// </summary>
                    public static string CHECK_PNOTE_GRAPHIC { get { return GetString("$NIDM.Core.B2B.IDMOfB2BCheckPromissoryNoteGraphic$RCB"); } }

                    /// <summary>
                    /// B-2-B Ürün Satış Grafik
                    /// </summary>
                    public static string PRODUCT_SALES_GRAPHIC { get { return GetString("$NIDM.Core.B2B.IDMOfB2BProductSalesGraphic$RCB"); } }

                    /// <summary>
                    /// B-2-B Cari Hesap Satış Grafik
                    /// </summary>
                    public static string CURR_ACCOUNT_SALES_GRAPHIC { get { return GetString("$NIDM.Core.B2B.IDMOfB2BCurrAccountSalesGraphic$RCB"); } }

                    /// <summary>
                    /// B-2-B Açık Bakiye Grafik
                    /// </summary>
                    public static string OPEN_ACCOUNT_GRAPHIC { get { return GetString("$NIDM.Core.B2B.IDMOfB2BOpenAccountGraphic$RCB"); } }

                    #endregion
                }

                /// <summary>
                /// Teklif Modülü
                /// </summary>
                public partial class RQ : ModuleCatalog
                {

                    #region Static
                    /// <summary>
                    /// Müşteri Talebi to Teklif
                    /// </summary>
                    public static string RQ_CUSTOMERINQUIRY_TO_QUOTATION { get { return GetString("$NIDM.Core.RQ.IDMOfRQCustomerInquiryQuotation$RC_RQ_DM"); } }
                    #endregion
                }
                #endregion
            }
            #endregion
        }

        #endregion
    }
}
