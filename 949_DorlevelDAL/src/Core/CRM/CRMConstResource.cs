/*
 * Holds fixed CRM column names, table names and condition fragments as public static string arrays
 * that are read by index.
 */
namespace Dorlevel.DAL.Core.CRM
{
    public static class CRMConstResource
    {
        /// <summary>
        /// Six entries, as in CRMProductTypeTable, so an index that is valid for one array is valid
        /// for the other.
        /// </summary>
        public static string[] CRMProductTypeField = { "GRUP_KODU", "KOD_1", "KOD_2", "KOD_3", "KOD_4", "KOD_5" };

        public static string[] CRMProductTypeTable = { "STGRUP", "STOKKOD1", "STOKKOD2", "STOKKOD3", "STOKKOD4", "STOKKOD5" };

        /// <summary>
        /// State ending constraint
        /// </summary>

        public static string[] CRMStateConstraint = { " DURUM =''O'' ", " DURUM = ''O'' ", string.Empty };

        /// <summary>
        /// Three entries, the same count as CRMStateConstraint, whose last entry is an empty
        /// string.
        /// </summary>
        public static string[] CRMRightContCodeFld = { "ADAYKOD", "FIRSATKOD", "SATAKTKOD"};

        

    }
}
