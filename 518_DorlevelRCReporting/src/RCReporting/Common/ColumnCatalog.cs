/*
 * Holds column and key names as string constants in nested static classes such as Cahar, Customer,
 * OzelHesap, Reports and STHAR. Code in this assembly can then refer to a name by member instead
 * of repeating the literal. The classes contain no logic, and every member is a const except the
 * FakeColumn entries, which are static fields.
 */
using System;

namespace RCReporting.Common
{
    #region CL : ColumnCatalog
    internal static class ColumnCatalog
    {
        public static class Other
        {
            /// <summary>
            /// The member name and its value are in different languages, so a search by either one
            /// misses uses written with the other.
            /// </summary>
            public const string GecikmeTarihi = "DelayDateCalculated";
            public const string UndueCaption = "UndueCaption";
            /// <summary>
            /// Boş Proje koduna sahip kayıtların eşleştiği KEY
            /// </summary>
            public const string NULL_PROJECT_CODE = "__NULL__";
            /// <summary>
            /// NULL_CUSTOMER_CODE through NULL_ACC_CODE share the value of NULL_PROJECT_CODE. A key
            /// built with any of them equals a key built with any other, and they differ only in
            /// name.
            /// </summary>
            public const string NULL_CUSTOMER_CODE = "__NULL__";
            public const string NULL_INVENTORY_CODE = "__NULL__";
            public const string NULL_CASH_CODE = "__NULL__";
            public const string NULL_ACC_CODE = "__NULL__";
            /// <summary>
            /// Unlike the constants, the FakeColumn entries are mutable static fields. They are
            /// read at run time, any code in the assembly can reassign them, and they cannot serve
            /// where a compile-time constant is required, such as case labels or attribute
            /// arguments.
            /// </summary>
            public static string FakeColumn1 = "FakeColumns1";
            public static string FakeColumn2 = "FakeColumns2";
            public static string FakeColumn3 = "FakeColumns3";
            public static string FakeColumn4 = "FakeColumns4";
            public static string FakeColumn5 = "FakeColumns5";
        }

        public static class Cahar
        {
            /// <summary>
            /// Has the same value as Customer.CustomerCode, and INC_KEY_NUMBER matches
            /// OzelHesap.INC_KEY_NUMBER, so equal strings from different nested classes compare as
            /// equal.
            /// </summary>
            public const string CustomerCode = "CARI_KOD";
            public const string INC_KEY_NUMBER = "INC_KEY_NUMBER";
            public const string PROJECTCODE = "PROJE_KODU";
            public const string PROJECTDESC = "PROJE_DESC";
            public const string SALESMANCODE = "we_KODU";
            public const string FXTYPE = "DOVIZ_TURU";
            public const string FXNAME = "DOVIZ_ISIM";
            /// <summary>
            /// Values in this class mix cases, as with "doviz_tutar" next to "DOVIZ_TURU", and each
            /// constant passes its exact spelling on unchanged.
            /// </summary>
            public const string FXVALUE = "doviz_tutar";
            public const string VOUCHERNO = "belge_no";
            public const string DATE = "tarih";
            public const string EXPLANATION = "aciklama";
            public const string COMPANYFXTYPE = "FIRMA_DOVIZ_TIPI";
            public const string COMPANYFXVALUE = "FIRMA_DOVIZ_TUTARI";
            public const string SETTLEDAMOUNT = "kapatilmis_tutar";
            public const string DEBIT = "BORC";
            public const string CREDIT = "ALACAK";
            public const string REPORTCODE = "RAPOR_KODU";
            public const string REPORTCODE2 = "rapor_kodu2";
            public const string harkur = "harkur";
            public const string DUEDATE = "CAHAR_VADE_TARIHI";
            public const string INTERNALTRANSACTIONTYPE = "INTERNALTRANSACTIONTYPE";
            public const string HAREKET_TURU = "HAREKET_TURU";
            /// <summary>
            /// Has the same value as User.BranchCode.
            /// </summary>
            public const string BranchCode = "SUBE_KODU";
        }

        public static class CariAltKod
        {
            public const string CustomerSubCode = "CALTKOD";
            public const string Type = "TIP";
        }

        public static class Customer
        {
            public const string CustomerCode = "CARI_KOD";
            public const string CustomerType = "CARI_TIP";
            public const string CustomerName = "CARI_ISIM";
            public const string GroupCode = "GRUP_KODU";
            public const string GroupName = "GroupName";
            public const string CurrentAddress = "CARI_ADRES";
            public const string CurrentDistrict = "CARI_ILCE";
            public const string CustomerProvince = "CARI_IL";
            public const string FXType = "DOVIZ_TIPI";
            public const string InternalAccountingType = "HESAPTUTMASEKLI";
            public const string CustomerDebitTotal = "cm_borct";
            public const string CustomerCreditTotal = "cm_alact";
            public const string InternalFX = "CASABIT_DOVIZLIMI";
            public const string CustomerPhone = "CARI_TEL";
        }

        public static class OzelHesap
        {
            public const string INC_KEY_NUMBER = "INC_KEY_NUMBER";
            public const string AMOUNT = "OZELHESAP_TUTAR";
            public const string DEBITNO = "OZELHESAP_BORCNO";
            public const string CREDITNO = "OZELHESAP_ALACAKNO";
        }

        public static class Reports
        {
            public static class Budget
            {
                public static class BalanceSheet
                {
                    public const string ActivePassive = "AKTIF_PASIF";
                    public const string LedgerCode = "ANAKOD";
                    public const string GroupCode = "GRUPKOD";
                    public const string SubsdiaryCode = "HESAPKOD";
                    public const string Planned = "TAHMINLENEN";
                    /// <summary>
                    /// Shares the value GERCEKLESEN with a column selected by the sales forecast
                    /// query over CRMFORECAST. The two are separate declarations.
                    /// </summary>
                    public const string Actual = "GERCEKLESEN";
                    public const string SubsName = "HESAP_ISIM";
                    public const string GroupName = "GRUPKOD_ISIM";
                    public const string LedgerName = "ANAKOD_ISIM";
                    public const string ActualSum = "GERCEK_TOPLAM";
                    public const string PlanSum = "TAHMIN_TOPLAM";
                }
            }

            public static class Customer
            {
                public static class Aging
                {
                    public const string AMOUNT = "AMOUNT";
                    public const string FATDAY = "FATDAY";
                    public const string OverdueAmount = "OverdueAmount";
                    public const string InterestAmount = "InterestAmount";
                    public const string DAY = "DAY";
                    public const string ADAT = "ADAT";
                    public const string RealAmount = "RealAmount";
                    public const string RealFXAmount = "RealFXAmount";
                    /// <summary>
                    /// The value "kayitY" does not follow from the member name REG, so a search for
                    /// the value finds uses that a search by name misses.
                    /// </summary>
                    public const string REG = "kayitY";
                    public const string B_A = "B_A";
                    public const string RiskAmount = "RiskAmount";
                    public const string FDovTutar = "FDovTutar";
                    public const string TLTutar = "TLTutar";
                    public const string UnsettledAmount = "UnsettledAmount";
                    /// <summary>
                    /// The member name and value differ in word order, OverDueRealAmount against
                    /// "RealOverDueAmount", so matching on the value is what counts.
                    /// </summary>
                    public const string OverDueRealAmount = "RealOverDueAmount";
                }

                public static class AgingResult
                {
                    public const string TotalDelayDay = "TotalDelayDay";
                    public const string TotalFAmount = "TotalFAmount";
                    public const string TotalFatDay = "TotalFatDay";
                    public const string VadesiGecmisToplam = "VadesiGecmisToplam";
                }

                public static class DateIntervalAgingList
                {
                    public const string Remainder = "Remainder";
                    public const string CustDesc1 = "CustDesc1";
                    public const string CustDesc2 = "CustDesc2";
                    public const string CustDesc3 = "CustDesc3";
                    /// <summary>
                    /// Has the same value as DateIntervalSummary.Balance; the nested classes only
                    /// keep the two names apart in code.
                    /// </summary>
                    public const string Balance = "Balance";
                    public const string PendingCheckTotal = "PendingCheckTotal";
                }

                public static class DateIntervalAgingSummary
                {
                    public const string Previous = "Previous";
                    public const string Total = "Total";
                }

                public static class DateIntervalSummary
                {
                    public const string OpeningDebitBalance = "OpeningDebitBalance";
                    public const string OpeningCreditBalance = "OpeningCreditBalance";
                    public const string DebitTotal = "DebitTotal";
                    public const string CreditTotal = "CreditTotal";
                    public const string Balance = "Balance";
                    public const string CreditBal = "CreditBal";
                }
            }
        }

        /// <summary>
        /// STHAR_NF, STHAR_DOVFIAT, STHAR_GCMIK, STHAR_ACIKLAMA, FISNO and STHAR_FTIRSIP also
        /// appear as literals in the sales forecast query, which does not reference these
        /// constants.
        /// </summary>
        public static class STHAR
        {
            public const string STHAR_FTIRSIP = "STHAR_FTIRSIP";
            public const string FISNO = "FISNO";
            public const string STHAR_ACIKLAMA = "STHAR_ACIKLAMA";

            public const string STOK_KODU = "STOK_KODU";
            public const string STOK_ADI = "STOK_ADI";
            public const string STHAR_GCMIK = "STHAR_GCMIK";
            public const string STHAR_MALFISK = "STHAR_MALFISK";
            public const string STHAR_BF = "STHAR_BF";
            public const string STHAR_NF = "STHAR_NF";
            public const string STHAR_KDV = "STHAR_KDV";
            public const string STHAR_DOVTIP = "STHAR_DOVTIP";
            public const string STHAR_DOVFIAT = "STHAR_DOVFIAT";

            /// <summary>
            /// Each value here is identical to its member name, so the constants give a
            /// compile-time spelling check rather than a mapping to another string.
            /// </summary>
            public static class STHARCalc
            {
                public const string diff_STHAR_GCMIK_STHAR_MALFISK = "diff_STHAR_GCMIK_STHAR_MALFISK";
                public const string STHAR_GCMIK_mul_STHAR_NF_mul_STHAR_KDV = "STHAR_GCMIK_mul_STHAR_NF_mul_STHAR_KDV";
                public const string STHAR_BF_div_Kur = "STHAR_BF_div_Kur";
                public const string STHAR_GCMIK_mul_STHAR_BF_div_Kur = "STHAR_GCMIK_mul_STHAR_BF_div_Kur";
                public const string STHAR_GCMIK_mul_STHAR_DOVFIAT = "STHAR_GCMIK_mul_STHAR_DOVFIAT";
            }
        }

        public static class User
        {
            public const string BranchCode = "SUBE_KODU";
        }
    }
    #endregion CL : ColumnCatalog
}
