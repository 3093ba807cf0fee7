/*
 * Loads language resources once per request into a shared per-request Hashtable and lets callers
 * hook in before and after the load. DelegateFormLoad attaches the handler's Page_Load to the
 * RCPage's OnLibraryFormLoad event. Page_Load raises OnConstruct, loads resources for the logon of
 * the sender's business container through the data center channel, and then raises OnLoad. The
 * handler object, the resource table and the attach flag all live in HttpContext.Items, so
 * subscriptions made through the static events last only for the current request.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI;

using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Database;
using Dorlevel.Resource.Common;
using Dorlevel.WCF.WFDMService;

namespace Dorlevel.WEB.UI
{
    public static class GlobalLangBagEventHandler
    {
        private const string LANG_CONTEXT_DATA = "__LangContextData__'";
        private const string LANG_EVENT_HANDLER = "_langbageventhandler";

        /// <summary>
        /// One instance per request; the static events forward their subscriptions here.
        /// </summary>
        internal class IntLangBagEventHandler
        {
            public event EventHandler OnConstruct;
            public event EventHandler OnLoad;

            public void Page_Load(object sender, EventArgs e)
            {
                if (RCCoreLib.Assigned(OnConstruct))
                    OnConstruct(sender, e);

                // Finds the business container enclosing the control that raised the page event,
                // so the resources match that container's logon details.
                IBusinessControlContainer bcc = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>((Control)sender) as IBusinessControlContainer;

                // Resources are loaded between the two events, so OnConstruct subscribers run
                // before ContextData is filled and OnLoad subscribers run after.
                LoadResourceFromDataCenter(bcc.LogonDetail);

                if (RCCoreLib.Assigned(OnLoad))
                    OnLoad(sender, e);
            }
        }

        private static IntLangBagEventHandler LangBagEventHandler
        {
            get
            {
                // Language objects will life during single request
                // During request languages would be shared
                object langBag = HttpContext.Current.Items[LANG_EVENT_HANDLER];

                if (RCCoreLib.NotAssigned(langBag))
                {
                    langBag = new IntLangBagEventHandler();
                    HttpContext.Current.Items[LANG_EVENT_HANDLER] = langBag;
                }

                return langBag as IntLangBagEventHandler;
            }
        }

        public static Hashtable ContextData
        {
            get
            {
                // Language objects will life during single request
                // During request languages would be shared
                object langData = HttpContext.Current.Items[LANG_CONTEXT_DATA];

                if (RCCoreLib.NotAssigned(langData))
                {
                    langData = new Hashtable();
                    HttpContext.Current.Items[LANG_CONTEXT_DATA] = langData;
                }

                return (Hashtable)langData;
            }
        }

        public static void LoadResourceFromDataCenter(LogonDetail ld)
        {
            // Writes into the per-request ContextData table, so every container in the same
            // request reads the same loaded resources.
            LangaugeBag bag = new LangaugeBag(ContextData);
            bag.LoadResources(ld, ChannelFactoryCache.DataCenter);
        }

        /// <summary>
        /// Adding or removing a handler creates the per-request handler object when it does not
        /// exist yet.
        /// </summary>
        public static event EventHandler OnConstruct
        {
            add
            {
                LangBagEventHandler.OnConstruct += value;
            }
            remove
            {
                LangBagEventHandler.OnConstruct -= value;
            }
        }

        public static event EventHandler OnLoad
        {
            add
            {
                LangBagEventHandler.OnLoad += value;
            }
            remove
            {
                LangBagEventHandler.OnLoad -= value;
            }
        }

        public static void DelegateFormLoad(IBusinessControlContainer bcc)
        {
            RCPage page = (bcc.ControlObject as Control).Page as RCPage;
            // Raises an error when the root page is not an RCPage, because only RCPage exposes
            // OnLibraryFormLoad.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(page), bcc.ControlObject, typeof(RCException<LanguageBagExtender>), "Root web page is not sub class of RCPage or not valid");

            // Keyed by the page object itself, so many containers on one page attach Page_Load
            // only once per request, and the resources load once.
            if (RCCoreLib.NotAssigned(HttpContext.Current.Items[page]))
            {
                // register event to page page load event for loading all languages
                page.OnLibraryFormLoad += new EventHandler(LangBagEventHandler.Page_Load);
                // Flag for not attaching delegate again during this request life time
                HttpContext.Current.Items[page] = true;
            }
            
        }

    }
}
