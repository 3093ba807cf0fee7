/*
 * Holds shared string constants for customer column names, grouped under a nested Customer class.
 */
namespace RCReporting.Common.Customer
{
    internal static class ColumnCatalog
    {
        public static class Customer
        {
            public const string CustomerCode = "CARI_KOD";

            public const string CustomerType = "CARI_TIP";

            public const string CustomerName = "CARI_ISIM";
        }
    }
}
