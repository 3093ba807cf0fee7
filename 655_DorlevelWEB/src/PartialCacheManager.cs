using System;
using System.Web;
using System.Collections;

namespace Dorlevel.WEB
{
    /// <summary>
    /// A single static table shared by every request and user. Providers run on each GetValue call,
    /// so values are computed per call rather than stored.
    /// </summary>
    public static class PartialCacheManager
    {
        private static Hashtable fData = new Hashtable();
        public const String ACTIVE_LOGON_DETAIL = "ACTIVE_LOGON_DETAIL";
        public const string BROWSER = "browser";
        public const string KEYBOARD_SHORTCUTS = "KEYBOARD_SHORTCUTS";

        public static void AddOrModify(string key, GetValueEvent valueEvent)
        {
            // Assigning through the indexer replaces an existing provider for the same key instead
            // of throwing.
            fData[key] = valueEvent;
        }

        public static String GetValue(HttpContext context, String key)
        {
            object oValue = fData[key];

            if (oValue == null)
            {
                // We cannot find the value in the hashtable. 
                // We better return the key itself to be displayed to the user.
                return key;
            }
            else
            {
                GetValueEvent splitValueEvent = (GetValueEvent)oValue;
                return splitValueEvent();
            }
        }
    }
}
