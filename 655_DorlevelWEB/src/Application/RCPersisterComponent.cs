/*
 * Keeps per-page view state in a static cache keyed by page id and postback id, so that state
 * saved on one request can be read back on a later one. Each key holds one PageStateInformation:
 * the main state object plus a table of per-async-postback tables. SavePageViewState creates or
 * updates that entry, and LoadPageViewState and GetAsyncStateInformation read it. SaveContentData
 * adds a content table to an entry that already exists, and GetContentData reads it back out of a
 * table that GetAsyncStateInformation returned.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Data.Cache;

namespace Dorlevel.WEB.Application
{
    /// <summary>
    /// Cache entry for one page id and postback id pair; AsyncStateInformation maps an async
    /// postback id to that postback's own Hashtable.
    /// </summary>
    [Serializable]
    public sealed class PageStateInformation
    {
        public string PageId;
        public string PostbackId;
        public string AsyncPostbackId;
        public object StateInformation;
        public Hashtable AsyncStateInformation;
    }

    public static class Persister
    {
        #region Constants

        private const string CONTENT_DATA_KEY = "CONTENT_DATA_";

        #endregion Constants

        #region Fields

        /// <summary>
        /// Shared by every request in the application domain and created once, by the static
        /// constructor.
        /// </summary>
        private static MemoryLocalDbCache fCache;
        private static readonly TimeSpan SHORT_TIME = TimeSpan.FromMinutes(3);

        #endregion Fields

        #region Methods

        private static string GetDBFileName()
        {
            return RCWEBCoreLib.RCWebApplication.ApplicationTempDirectory  + "_RCASPXState.SDF";
        }

        #endregion Methods

        /// <summary>
        /// Runs on the first use of Persister and reads the session timeout through
        /// HttpContext.Current, so that first use must happen inside a request that has session
        /// state; the session timeout is in minutes, and the other span passed is three minutes.
        /// </summary>
        static Persister()
        {
            fCache = new MemoryLocalDbCache(GetDBFileName(), "", SHORT_TIME, TimeSpan.FromMinutes(HttpContext.Current.Session.Timeout));
        }

        /// <summary>
        /// For example, page "P1" and postback "7" give the key "PAGE:P1;PB:7".
        /// </summary>
        private static string GetKey(string pageId, string postBackId)
        {
            return "PAGE:" + pageId + ";PB:" + postBackId;
        }

        public static object LoadPageViewState(string pageId, string postBackId, string asyncPbId)
        {
            // Null comes back when nothing is cached under the key or when the cached object is
            // not a PageStateInformation.
            PageStateInformation pageStateInformation = fCache.Get(GetKey(pageId, postBackId)) as PageStateInformation;
            if (RCCoreLib.Assigned(pageStateInformation))
                return pageStateInformation.StateInformation;

            return null;
        }

        /// <summary>
        /// Does nothing unless an entry already exists for the key, that entry has an async table,
        /// and contentData holds at least one item; a missing per-async table is created and stored
        /// under asyncPbId.
        /// </summary>
        public static void SaveContentData(string pageId, string postBackId, string asyncPbId, Hashtable contentData)
        {
            PageStateInformation pageStateInformation = fCache.Get(GetKey(pageId, postBackId)) as PageStateInformation;
            if (RCCoreLib.NotAssigned(pageStateInformation)) return;
            
            Hashtable htInformation = pageStateInformation.AsyncStateInformation;
            if (RCCoreLib.NotAssigned(htInformation)) return;

            if (!RCCoreLib.Assigned(contentData) || contentData.Count <= 0) return;

            Hashtable asyncData = htInformation[asyncPbId] as Hashtable;
            if (RCCoreLib.NotAssigned(asyncData))
            {
                asyncData = new Hashtable();
                htInformation[asyncPbId] = asyncData;
            }

            asyncData[CONTENT_DATA_KEY] = contentData;
        }

        /// <summary>
        /// The argument must not be null; a table without the content key gives null.
        /// </summary>
        public static Hashtable GetContentData(Hashtable asyncStateInformation)
        {
            return asyncStateInformation[CONTENT_DATA_KEY] as Hashtable;
        }

        public static Hashtable GetAsyncStateInformation(string pageId, string postBackId, string asyncPbId)
        {
            PageStateInformation pageStateInformation = fCache.Get(GetKey(pageId, postBackId)) as PageStateInformation;
            if (RCCoreLib.Assigned(pageStateInformation))
            {
                // A Hashtable lookup with an unknown asyncPbId returns null rather than throwing.
                return pageStateInformation.AsyncStateInformation[asyncPbId] as Hashtable;
            }

            return null;
        }

        public static void SavePageViewState(string pageId, string postBackId, string asyncPbId, object stateInformation, Hashtable asyncStateInformation)
        {
            PageStateInformation pageStateInformation = fCache.Get(GetKey(pageId, postBackId)) as PageStateInformation;
            // A new entry records the ids and starts its async table with the one table passed in.
            if (RCCoreLib.NotAssigned(pageStateInformation))
            {
                pageStateInformation = new PageStateInformation();
                pageStateInformation.PageId = pageId;
                pageStateInformation.PostbackId = postBackId;
                pageStateInformation.AsyncPostbackId = asyncPbId;
                pageStateInformation.StateInformation = stateInformation;
                pageStateInformation.AsyncStateInformation = new Hashtable();
                pageStateInformation.AsyncStateInformation[asyncPbId] = asyncStateInformation;
                fCache.Add(GetKey(pageId, postBackId), pageStateInformation);
            }
            else
            {
                // On update, a null stateInformation keeps the stored state, but the table for
                // asyncPbId is always replaced, even by null; AsyncPostbackId keeps the value set
                // when the entry was made.
                if (RCCoreLib.Assigned(stateInformation))
                    pageStateInformation.StateInformation = stateInformation;

                pageStateInformation.AsyncStateInformation[asyncPbId] = asyncStateInformation;
            }
        }
    }
}
