/*
 * Shared names and values for the lookup code: the separator that splits a caller name into UI and
 * POPKey parts, the XML tags, attributes and XPath expressions read by RCLookupRegReader, and the
 * JSON key names handed to the client script by RCLookUpTabbed.
 */
using System;
using System.Web;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.UI.LookUp
{
    internal static class RCLookupConstants
    {
        internal static char[] ListSeparator = { ',' };
        
        //UI properties split char
        internal static char[] PropertySeparator = { '\u001B' };
        
        //UI name index in splitted UI properties
        internal static int IndUIName = 0;
        //POPKey name index in splitted UI properties
        internal static int IndPOPKeyName = 1;
        
        /// <summary>
        /// Key name for caching the caller UI.
        /// </summary>
        internal static string CallerUICachekey = "lookupcallerui";

        /// <summary>
        /// A single-character string, unlike the char-array separators.
        /// </summary>
        internal static string SRTArgSeparator = "¤";
        internal static char[] SRTItemSeparator = { ';' };

        internal static string LookRootID = "aRoot";  
        internal static string LookStringsAndIDSplitter = "^|^";

         #region Names of columns in dataset/textReader
        /// <summary>
        /// Passed to the client script as CONST_TABS.
        /// </summary>
        internal static string JSONKeyLookupTabs = "Tabs";
        internal static string JSONKeyLookupTabInfo = "TabInf";
        
        internal static string JSONKeyCount = "Count";
        /// <summary>
        /// RegID, WndW and WndH are passed to the client script as CONST_RegID, CONST_WinW and
        /// CONST_WinH.
        /// </summary>
        internal static string JSONKeyRegID = "RegID";
        internal static string JSONKeyWinW = "WndW";
        internal static string JSONKeyWinH = "WndH";

        /// <summary>
        /// The same ';' that RCLookUpTabbed writes into the script as CONST_TABINFSEP.
        /// </summary>
        internal static char[] TabInfoSeparator = { ';' };

        //Attribute and tag names, xpath expression
        internal static string AttrUI = "UI";
        internal static string AttrPOPKey = "POPKey";

        /// <summary>
        /// Attribute on each Tab element. Its text becomes RCLookupTabInfo.Splitter and later the
        /// lookup's start width in pixels.
        /// </summary>
        internal static string AttrSplitter = "Spl";

        internal static string TagWndInfo = "WndInf";
        internal static string TagWndW = "WndW";
        internal static string TagWndH = "WndH";

        internal static string TagTabs = "Tabs";
        internal static string TagTab = "Tab";
        /// <summary>
        /// Evaluates to "//Tabs//Tab"; the reader appends it to XPWndInfo, giving
        /// "//WndInf//Tabs//Tab".
        /// </summary>
        internal static string XPTabsTab = "//" + TagTabs + "//" + TagTab;
        internal static string TagUI = "UI";
        /// <summary>
        /// Each of these begins with "//", so it searches the whole document even when run from a
        /// child node.
        /// </summary>
        internal static string XPWndInfo = "//" + TagWndInfo;
        internal static string XPWndW = "//" + TagWndW;
        internal static string XPWndH = "//" + TagWndH;

        /// <summary>
        /// Same text as JSONKeyCount.
        /// </summary>
        internal static string JSONKeyResultCount = "Count";
        #endregion Names of columns in dataset/textReader

        #region Constanst for LookupWin.InfHandler.aspx
       
        #endregion Constanst for LookupWin.InfHandler.aspx

        #region Compile time constants
        
        /// <summary>
        /// A caller UI name that starts with this marker is deserialized by GetNECOUI rather than
        /// created from a type name.
        /// </summary>
        internal const string SerializedDataPrefix = "[SERIALIZABLED_DATA_PREFIX]";

        internal const int MinDlgImgSize = 16;

        internal const short MaxResultCount = 100;

        #endregion Compile time constants
    }
}
