/*
 * Holds the names shared by the lookup registry code: the XML element and attribute names, the
 * request parameter keys, and the DataTable column names. It also holds the separator characters
 * used to take apart the packed tab description string.
 */
namespace Dorlevel.WEB.UI.LookUp
{
    internal static class RCLookupConsts
    {
        public const string DOCELM = "WndReg";
        public const string WinInfo = "WndInf";
        public const string RegID = "RegID";
        public const string WinW = "WndW";
        public const string WinH = "WndH";
        public const string Tabs = "Tabs";
        public const string Tab = "Tab";
        public const string Tab_UI = "UI";
        public const string Tab_Sort = "Sort";
        public const string Tab_Search = "Search";
        public const string Tab_ColList = "ColList";
        public const string Tab_Splitter = "Spl";

        /// <summary>
        /// In the Tabs parameter, ';' splits the value into tab entries. ':' splits each entry into
        /// fields, and '=' separates each field's key from its value.
        /// </summary>
        public const char CONST_LUINF_KEYVALSEP = '=';
        public const string CONST_LUINF_INNERKEYVALSEP = " - ";
        public const char CONST_LUINF_INNERKEYVALPAIRSEP = '~';
        public const char CONST_LUINF_SEP = ':';
        public const char CONST_TABINFSEP = ';';
    }
}
