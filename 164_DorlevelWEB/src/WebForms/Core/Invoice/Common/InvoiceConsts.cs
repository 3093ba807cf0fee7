/*
 * Holds the string keys and data field names used by the invoice pages. TEMPLATE_INVOICE_KEY and
 * INVOICE_KEY are key prefixes. InvoiceContainerPage.BusinessKey writes the literal "Invoice_"
 * instead of referring to INVOICE_KEY, so the two texts must stay identical for keys to match. The
 * nested InvoiceFields class maps readable member names to field name strings, which are kept
 * exactly as they stand.
 */
namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
   public static class InvoiceConsts
    {
        public const string TEMPLATE_INVOICE_KEY = "TEMPLATEINVOICE_";

        /// <summary>
        /// Same text as the prefix BusinessKey joins to the user's information key. For example,
        /// key U1 gives Invoice_U1.
        /// </summary>
        public const string INVOICE_KEY = "Invoice_";

        /// <summary>
        /// Unlike the two prefixes, these are static fields and not const. Callers read their
        /// current value at run time instead of having it compiled in, and any code may reassign
        /// them.
        /// </summary>
        public static class InvoiceFields
        {
            public static string DATAFIELD_DELIVERY_DATE = "SIPARIS_TEST";

            public static string DATAFIELD_FREE_GIFT_TOTAL = "MFAZ_ISKT";

            public static string DATAFIELD_GENERAL_DISCOUNT2_TOTAL = "GEN_ISK2T";

            public static string DATAFIELD_GENERAL_DISCOUNT3_TOTAL = "GEN_ISK3T";

            public static string DATAFIELD_SUBINVOICE_COST2 = "FAT_ALTM2";

            public static string DATAFIELD_DELIVERY_CURRENT_ACCOUNT = "CARI_KOD2";

            public static string DATAFIELD_DESCRIPTION1 = "ACIK1";

            public static string DATAFIELD_DESCRIPTION2 = "ACIK2";

            public static string DATAFIELD_DESCRIPTION3 = "ACIK3";

            public static string DATAFIELD_DESCRIPTION4 = "ACIK4";

            public static string DATAFIELD_DESCRIPTION5 = "ACIK5";

            public static string DATAFIELD_DESCRIPTION6 = "ACIK6";

            public static string DATAFIELD_DESCRIPTION7 = "ACIK7";

            public static string DATAFIELD_DESCRIPTION8 = "ACIK8";

            public static string DATAFIELD_DESCRIPTION9 = "ACIK9";

            public static string DATAFIELD_DESCRIPTION10 = "ACIK10";

            public static string DATAFIELD_FREE_GIFT_VAT = "MALFAZLASIKDVSI";

            public static string DATAFIELD_ROUNDING = "YUVARLAMA";

            public static string DATAFIELD_SALES_CONDITION = "SATIS_KOND";

            public static string DATAFIELD_FX_TYPE = "DOVIZTIP";

            public static string DATAFIELD_FX_TOTAL = "DOVIZTUT";

            public static string DATAFIELD_SALESMAN_CODE = "PLA_KODU";

            public static string DATAFIELD_GENERAL_DISCOUNT2_RATE = "GEN_ISK2O";

            public static string DATAFIELD_GENERAL_DISCOUNT3_RATE = "GEN_ISK3O";

            public static string DATAFIELD_PROJECT_CODE = "PROJE_KODU";

            public static string DATAFIELD_PROJECT_DESCRIPTION = "PROJE_ACIKLAMA";

            public static string DATAFIELD_DISCOUNT1_DESCRIPTION = "ISKONTO1_ACIKLAMA";

            public static string DATAFIELD_DISCOUNT2_DESCRIPTION = "ISKONTO2_ACIKLAMA";

            public static string DATAFIELD_DISCOUNT3_DESCRIPTION = "ISKONTO3_ACIKLAMA";

            public static string DATAFIELD_CONDITION_CODE = "KOSUL_KODU";

            public static string DATAFIELD_CONDITION_DESCRIPTION = "KOSUL_ACIKLAMA";

            public static string DATAFIELD_EXCISE = "OTV";

            public static string DATAFIELD_APPROVAL_TYPE = "ONAYTIPI";

            public static string DATAFIELD_APPROVAL_NUMBER = "ONAYNUM";   
        }
    }
}
