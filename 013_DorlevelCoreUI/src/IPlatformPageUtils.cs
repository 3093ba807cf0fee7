/*
 * Platform-specific page resolution: navigation targets for finding or creating a record by code
 * key, a plain page lookup, and a code-key check.
 */
using System;
using System.Collections;

namespace Dorlevel.Core.UI
{
    public interface IPlatformPageUtils
    {
        string GetNavigatePageForFindRecord(String codeKey, Dorlevel.Database.LogonDetail recordLogonDetail, Hashtable codeKeysAndValues, bool clearPlatformChar);
        string GetNavigatePageForNewRecord(String codeKey, bool clearPlatformChar);
        String GetNavigatePage(String codeKey);
        bool CheckPage(System.String codeKey);
    }
}
