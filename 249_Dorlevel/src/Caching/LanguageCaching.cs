/*
 * Resolves localized resource strings. Each text is first looked up in a process-wide table of
 * custom descriptions, loaded once from the database; otherwise it is fetched through a COM
 * language service kept per module and language. These service wrappers live in the ASP.NET
 * runtime cache with a sliding expiry, and the cache's removal callback disposes each one so its
 * COM object is released. Callers go through GetRes or GetResources, which find or create the
 * wrapper and then ask it for the text.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Dorlevel.Localization;
using Dorlevel.DAL.Common;
using Dorlevel.BLL.Common;
using System.Web;
using Dorlevel.Database;

using System.Web.Caching;
using Dorlevel.Forerunner;
using RCGlobalBridge.Forerunner;


namespace Dorlevel.Caching
{
    public static class LanguageCaching
    {
        private const int LANG_ITEM_DURATION_MINUTES = 15;
        /// <summary>
        /// Maps the hashed language/module/resource key to a custom description; it stays null
        /// until CheckNLMCache first builds it and is not rebuilt afterwards in this class.
        /// </summary>
        private static Hashtable fNLMCache;

        /// <summary>
        /// Wraps one COM language service bound to a single language and module, cached under the
        /// key from GetKey(moduleId, langType).
        /// </summary>
        private class LangItem : IDisposable
        {
            private DorlevelLanguageType flangtype;
            private int fmoduleid;
            private Database.LogonDetail fLogonDetail;
            private W32CBLL.ILanguageService flangservice;
            public LangItem(Database.LogonDetail logonDetail, DorlevelLanguageType langType, int moduleId)
            {
                flangtype = langType;
                fmoduleid = moduleId;
                fLogonDetail = logonDetail;
                flangservice = new W32CBLL.LanguageServiceClass();
                flangservice.DLLExtension = DorlevelLanguage.DLLExtension(flangtype);

                //Eski yapan niye modul idyi set etmemis, bu cok onemli yoksa her zaman framework dan aliyor !!!
                flangservice.ModuleId = fmoduleid;
            }
            public void Dispose()
            {
                // Only a live COM wrapper is released; an unassigned or non-COM service is left
                // alone.
                if (Core.RCCoreLib.Assigned(flangservice) && System.Runtime.InteropServices.Marshal.IsComObject(flangservice))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(flangservice);

                GC.SuppressFinalize(this);

            }
            public string GetRes(int resId)
            {

                // Builds the custom table on first use, so the lookup below never reads a null
                // table.
                Dorlevel.Caching.LanguageCaching.CheckNLMCache();

                string aResult;

                // A custom description for this language, module and resource takes precedence
                // over the service's own text.
                object crs = fNLMCache[Dorlevel.Caching.LanguageCaching.GetKey((int)flangtype, fmoduleid, resId)];
                if (Core.RCCoreLib.Assigned(crs))
                {
                    aResult = crs.ToString();
                }
                else
                {
                    // The bridge is built from the current logon detail, not from the one stored
                    // in this item.
                    using (FrBridgeGlobal bridge = new FrBridgeGlobal(Database.LogonDetail.currentLogonDetail))
                    {
                        aResult = flangservice.GetResById(bridge, resId);
                    }
                }

                // Every ampersand is removed, so "&Save" becomes "Save".
                string returnStr = aResult.Replace("&", "");
                    // With ShowResourceId set, the text is prefixed with the module's byte value
                    // and the resource id, so module 3, resource 100 and text "Save" give
                    // "{3_100}Save".
                    if (Database.LogonDetail.currentLogonDetail.Session.ShowResourceId)
                        returnStr = "{" + ((byte)DorlevelModulesHelper.GetDorlevelModule(fmoduleid)).ToString() + "_" + resId.ToString() + "}" + returnStr;

                return returnStr;



            }
        }

        /// <summary>
        /// Runs when the runtime cache drops a LangItem, on expiry or eviction, and releases its
        /// COM service.
        /// </summary>
        private static void OnCacheItemRemovedCallback(string key,
                                       object value,
                                       CacheItemRemovedReason reason)
        {
            ((LangItem)value).Dispose();
        }

        /// <summary>
        /// Hashes "langId.moduleId.resourceId"; for example 1, 5, 100 hash the string "1.5.100".
        /// Both the loader and the lookup use this overload, so their keys match.
        /// </summary>
        private static int GetKey(int langId, int moduleId, int resourceId)
        {

            return (langId + "." + moduleId + "." + resourceId).GetHashCode();
        }

        private static void CheckNLMCache()
        {
            // The string literal is interned, so every call locks the same object and only one
            // thread builds the table.
            lock ("NLMCache")
            {
                if (Core.RCCoreLib.NotAssigned(fNLMCache))
                {
                    using (NetCustomLangResDM cs = new NetCustomLangResDM())
                    {
                        NetCustomLangResDAL[] customns = cs.getAllCustomResources();
                        // With no custom rows an empty table is still created, so the null check
                        // above does not reload the table on each call.
                        if (Core.RCCoreLib.ValidArray(customns))
                        {
                            fNLMCache = new Hashtable(customns.Length);
                            foreach (NetCustomLangResDAL item in customns)
                            {
                                fNLMCache[GetKey(item.LandId, item.ModuleId, item.ResourceId)] = item.CustomDescription;
                            }
                        }
                        else
                            fNLMCache = new Hashtable();


                    }
                }
            }
        }

        private static string GetKey(int moduleId, DorlevelLanguageType langType)
        {
            return "LANG_" + moduleId.ToString() + "_" + langType.ToString();
        }

        private static LangItem GetLangItem(Database.LogonDetail ld, int moduleId, DorlevelLanguageType langType)
        {

            string aKey = GetKey(moduleId, langType);
            lock (aKey)
            {
                LangItem retval = System.Web.HttpRuntime.Cache[aKey] as LangItem;

                if (Core.RCCoreLib.NotAssigned(retval))
                {
                    retval = new LangItem(ld, langType, moduleId);
                    // The 15-minute expiry is sliding, so an item read at least every 15 minutes
                    // stays cached; the callback disposes it once it is removed.
                    System.Web.HttpRuntime.Cache.Add(aKey, retval, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(LANG_ITEM_DURATION_MINUTES), CacheItemPriority.Normal, new CacheItemRemovedCallback(OnCacheItemRemovedCallback));
                    Diagnostics.RCTrace.TraceCaching("LangResource", moduleId.ToString(), langType.ToString(), ld.ToString());
                }
                return retval;
            }
        }

        public static string GetRes(Database.LogonDetail logonDetail, int moduleId, DorlevelLanguageType langType, int resId)
        {
            return GetLangItem(logonDetail, moduleId, langType).GetRes(resId);
        }
        public static string GetRes(Database.LogonDetail logonDetail, int moduleId, int resId)
        {
            // Uses the session's language.
            return GetRes(logonDetail, moduleId, logonDetail.Session.Language, resId);
        }

        /// <summary>
        /// Texts come back in the same order as ResourceList; an empty list gives an empty array.
        /// </summary>
        public static string[] GetResources(Database.LogonDetail logonDetail, List<Core.LanguageResource> ResourceList)
        {
            string[] resourceTexts;
            resourceTexts = new string[ResourceList.Count];

            for (int i = 0; i < resourceTexts.Length; i++)
            {
                resourceTexts[i] = GetRes(
                    logonDetail, ResourceList[i].ModulId, ResourceList[i].ResourceId);
            }
            return resourceTexts;
        }

    }
}
