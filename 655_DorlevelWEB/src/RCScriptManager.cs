/*
 * Extends the AJAX script manager with browser-history navigation that restores cached page data.
 * During a history navigation, CacheNavigate handlers first get the behaviour arguments, whose key
 * is used to load stored content data. If any content is found, CacheNavigate is raised again in
 * OnPreRender with that content. Pages supply data through CollectBehaviourData, which is raised
 * in every OnPreRender, and through CollectContentData, which is raised by GetContentKeyValue.
 */
using System;
using System.Web.UI;
using System.Collections;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using System.Web;

namespace Dorlevel.WEB
{
    public sealed class RCScriptManager : ScriptManager
    {
        public RCScriptManager()
        {
            // History must be enabled for the Navigate event to be raised; secure history state is
            // turned off.
            EnableHistory = true;
            EnableSecureHistoryState = false;
            Navigate += new EventHandler<System.Web.UI.HistoryEventArgs>(RCScriptManager_Navigate);
        }

        private void RCScriptManager_Navigate(object sender, HistoryEventArgs e)
        {
            // Nothing happens on ordinary postbacks or when no page listens to CacheNavigate.
            if (IsNavigating == false || fCacheNavigateEvent == null)
                return;
            fCacheNavigateEvent(sender, BehaviourDataEventArgs);
            // The key filled in by the CacheNavigate handlers selects the stored content data.
            ContentDataEventArgs.KeyValue = Application.Persister.GetContentData(BehaviourDataEventArgs.KeyValue);
            // Only a non-empty result schedules the second CacheNavigate in OnPreRender; a null or
            // empty table leaves the page as it is.
            if (ContentDataEventArgs.KeyValue.Assigned() && ContentDataEventArgs.KeyValue.Count > 0)
                fSetData = true;
        }

        public Hashtable GetContentKeyValue()
        {
            if (fCollectContentDataEvent != null)
                fCollectContentDataEvent(this, ContentDataEventArgs);
            return ContentDataEventArgs.KeyValue;
        }

        public void AddHistoryPointAndCollectControlState(string value)
        {
            // Every history point uses this one fixed key, so each new point stores only the given
            // value under it.
            AddHistoryPoint("__RCASYNCPBID__", value);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (fCollectBehaviourDataEvent != null)
                fCollectBehaviourDataEvent(this, BehaviourDataEventArgs);
            if (fSetData)
                fCacheNavigateEvent(this, ContentDataEventArgs);
        }

        #region EventHandler's and custom method's

        public NavigateDataEventArgs BehaviourDataEventArgs
        {
            get
            {
                if (fBehaviourDataArgs == null)
                    fBehaviourDataArgs = new NavigateDataEventArgs();
                return fBehaviourDataArgs;
            }
        }

        public static RCScriptManager GetCurrent(Page page)
        {
            // Returns null when the page's script manager is a plain ScriptManager or when there
            // is none.
            return ScriptManager.GetCurrent(page) as RCScriptManager;
        }

        private NavigateDataEventArgs ContentDataEventArgs
        {
            get
            {
                if (fContentDataArgs == null)
                    fContentDataArgs = new NavigateDataEventArgs();
                return fContentDataArgs;
            }
        }

        private EventHandler<NavigateDataEventArgs> fCacheNavigateEvent;
        public event EventHandler<NavigateDataEventArgs> CacheNavigate
        {
            add { fCacheNavigateEvent += value; }
            remove { fCacheNavigateEvent -= value; }
        }

        private EventHandler<NavigateDataEventArgs> fCollectBehaviourDataEvent;
        public event EventHandler<NavigateDataEventArgs> CollectBehaviourData
        {
            add { fCollectBehaviourDataEvent += value; }
            remove { fCollectBehaviourDataEvent -= value; }
        }

        private EventHandler<NavigateDataEventArgs> fCollectContentDataEvent;
        public event EventHandler<NavigateDataEventArgs> CollectContentData
        {
            add { fCollectContentDataEvent += value; }
            remove { fCollectContentDataEvent -= value; }
        }

        private NavigateDataEventArgs fBehaviourDataArgs;
        private NavigateDataEventArgs fContentDataArgs;
        private bool fSetData;

        #endregion
    }
}
