/*
 * Holds the column names that the cash pages use to read and write data fields. Each name is a
 * public static string, so a page refers to a field by constant and not by its literal. Nested
 * classes group the names for loans, the CPN rows, current accounts and the cash master. Several
 * nested names repeat the same column strings as the outer class.
 */
namespace Dorlevel.WEB.WebForms.Core.Cash
{
    /// <summary>
    /// Has only static fields, so the public constructor is never needed to reach the names.
    /// </summary>
    public class CashDataFields
    {
        public CashDataFields() { }
        public static string DATAFIELD_TYPE          = "TIP";
        public static string DATAFIELD_IO            = "IO";
        public static string DATAFIELD_SEQ           = "SIRA";
        public static string DATAFIELD_KOD           = "KOD";
        /// <summary>
        /// The column string is not the same as the constant name, so search by the constant when
        /// tracing where this field is used.
        /// </summary>
        public static string DATAFIELD_CEKSENNO      = "KREDI_KART_NO";
        public static string DATAFIELD_DATE          = "TARIH";
        public static string DATAFIELD_CASHCODE      = "KSMAS_KOD";
        public static string DATAFIELD_CHECKBFORM    = "YEDEK6";
        public static string DATAFIELD_BFORMCUSTCODE = "BFORMCARIKODU";
        public static string DATAFIELD_BFORMCUSTNAME = "BFORMCARIISIM";
        public static string DATAFIELD_TAXRATE       = "KDV_ORAN";
        public static string DATAFIELD_TAXABLEAMOUNT = "TAXABLEAMOUNT";
        public static string DATAFIELD_TAXABLEFXAMOUNT = "TAXABLEFXAMOUNT";
        /// <summary>
        /// This stores the VAT amount in column YEDEK5, the same column that CPN.DATAFIELD_YEDEK5
        /// names. DATAFIELD_FXVATAMOUNT likewise shares YEDEK4 with CPN.DATAFIELD_YEDEK4.
        /// </summary>
        public static string DATAFIELD_VATAMOUNT     = "YEDEK5";
		public static string DATAFIELD_FXVATAMOUNT   = "YEDEK4"; 
        public static string DATAFIELD_REFKOD        = "REFKOD";
        public static string DATAFIELD_TUTAR         = "TUTAR";
        public static string DATAFIELD_DOVTUTAR      = "DOVIZTUT";
        public static string DATAFIELD_FISNO         = "FISNO";
        public static string DATAFIELD_PROJE         = "PROJE_KODU";
        public static string DATAFIELD_PLASIYER      = "PLASIYER_KODU";
        public static string DATAFIELD_CARIMUH       = "CARI_MUH";
        public static string DATAFIELD_ZAMAN         = "ZAMAN";
        public static string DATAFIELD_KULLID        = "KULL_ID";
        public static string DATAFIELD_ACIKLAMA      = "ACIKLAMA";
        public static string DATAFIELD_CHACIKLAMA    = "CURACCEXPLANATION";
        public static string DATAFIELD_CUSTOMINFO   = "CUSTOMINFO";
        public static string DATAFIELD_CHEFFTARIH    = "CURACCEFFDATE";
        public static string DATAFIELD_ENTEGREFKEY   = "ENTEGREFKEY";
        public static string DATAFIELD_DOPRINT       = "PRINTDOCUMENT";
        public static string DATAFIELD_KUR = "KUR";
        public static string DATAFIELD_KURFARKI = "FXRATIODIFF";
        /// <summary>
        /// This single name is set off with double underscores, unlike the plain column names.
        /// </summary>
        public class Loan
        {
            public Loan() { }
            public static string DATAFIELD_LOANDATA = "__LOANDATA__";
        }
        /// <summary>
        /// Several of these names repeat outer ones with the same value: TUTAR, PROJE_KODU,
        /// PLASIYER_KODU, YEDEK4 and YEDEK5. A change to one of them does not change its twin.
        /// </summary>
        public class CPN
        {
            public CPN() { }
            public static string DATAFIELD_CM       = "SC_VERYCM";
            public static string DATAFIELD_DOVTIP   = "DOVTIP";
            public static string DATAFIELD_DOVTUT   = "DOVTUT";
            public static string DATAFIELD_TUTAR = "TUTAR";
            public static string DATAFIELD_KURFARKI = "KURFARKI";
            public static string DATAFIELD_YEDEK5   = "YEDEK5";
            public static string DATAFIELD_YEDEK3   = "YEDEK3";
            public static string DATAFIELD_YEDEK4 = "YEDEK4";
            public static string DATAFIELD_PROJE = "PROJE_KODU";
            public static string DATAFIELD_PLASIYER = "PLASIYER_KODU";
            public static string DATAFIELD_ONAYTIPI = "ONAYTIPI";
            public static string DATAFIELD_VONAYTIPI = "VONAYTIPI";
            public static string DATAFIELD_SCNO     = "SC_NO";
            public static string DATAFIELD_SONDUR   = "SC_SONDUR";
            /// <summary>
            /// SC_YERI is also the field that CekSenSlipsGridBase sizes to zero pixels.
            /// </summary>
            public static string DATAFIELD_YERI     = "SC_YERI";
        }
        public class CurAcc
        {
            public CurAcc() { }
            public static string DATAFIELD_ISIM     = "CARI_ISIM";
            public static string DATAFIELD_KOD      = "CARI_KOD";
        }
        public class CashMaster
        {
            public CashMaster() { }
            public static string DATAFIELD_SONDEVTAR = "KSSONDEV_D";
        }
    }    
}
