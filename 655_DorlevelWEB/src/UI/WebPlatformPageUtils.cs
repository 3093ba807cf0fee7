/*
 * Implements IPlatformPageUtils by delegating each lookup to CodeLinkPageFactory, and can strip
 * the leading app-relative marker from the returned URL.
 */
using System;
using System.Collections;
using System.Web;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.DAL.Common;

namespace Dorlevel.WEB.UI
{
	public sealed class WebPlatformPageUtils : IPlatformPageUtils
    {
        #region IPlatformPageUtils Members

        public string GetNavigatePageForFindRecord(string codeKey, LogonDetail recordLogonDetail, Hashtable codeKeysAndValues, bool clearPlatformChar)
        {
            // A null logon detail falls back to the current one, so the find link always carries
            // one.
            if (RCCoreLib.NotAssigned(recordLogonDetail))
                recordLogonDetail = LogonDetail.currentLogonDetail;
            string url = CodeLinkPageFactory.GetNavigateURLForFindRecord(codeKey, recordLogonDetail, codeKeysAndValues);
            if (!clearPlatformChar)
                return url;
            else
                return url.TrimStart(new char[]{'~','/'});
        }

        public string GetNavigatePageForNewRecord(string codeKey, bool clearPlatformChar)
        {
            string url = CodeLinkPageFactory.GetNavigateURLForNewRecord(codeKey);
            if (!clearPlatformChar)
                return url;
            else
                return url.TrimStart(new char[] { '~', '/' });
        }

        public string GetNavigatePage(string codeKey)
        {
            // Offers no trimming option, and an unknown key gives an empty string.
            return (CodeLinkPageFactory.GetNavigateURL(codeKey));
        }

        public bool CheckPage(string codeKey)
        {
            return CodeLinkPageFactory.CheckUrl(codeKey);
        }		

        #endregion IPlatformPageUtils Members
    }
}
