/*
 * Base for all the parts here. Each constructor refreshes the shared captions in
 * RCWebPartLanguages and builds a table from part type to default title. Title returns the
 * personalized title or that default, and its setter discards assignments. Close, edit and
 * minimize are turned off. In design mode, detected from the query string, Verbs adds a Modify
 * verb that switches the web part manager to edit display mode. FindTemplateUserControl gives
 * subclasses the template user control through which grid parts call InvokeBll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace RCWebPart
{
    public abstract class RCWebPart : WebPart
    {
        private Dictionary<Type, string> webpartDefaultTitles;

        public RCWebPart()
        {
            AllowMinimize = false;
            AllowClose = false;

            // The captions are static, so every new part reloads captions shared by all parts.
            RCWebPartLanguages.prepareText();

            // Keys are exact types, so a subclass of a listed part falls back to "Untitled".
            this.webpartDefaultTitles = new Dictionary<Type, string>();
            this.webpartDefaultTitles.Add(typeof(RCWPUserCtrl), "User Control");
            this.webpartDefaultTitles.Add(typeof(RCWPRssReader), "Rss Reader");
            this.webpartDefaultTitles.Add(typeof(RCWPRichText), "Rich Text");
            this.webpartDefaultTitles.Add(typeof(RCWPImage), "Image");
            this.webpartDefaultTitles.Add(typeof(RCWPHyperTextLink), "HyperText Link");
            this.webpartDefaultTitles.Add(typeof(RCWPUltraWebGrid), "Ultra Grid");
            this.webpartDefaultTitles.Add(typeof(RCWPDPart), "DPart");
            this.webpartDefaultTitles.Add(typeof(RCWPClock), "Clock");
            this.webpartDefaultTitles.Add(typeof(RCWPChart), "Chart");
            this.webpartDefaultTitles.Add(typeof(RCWPCalendar), "Calendar");
        }

        [WebDisplayName("Title")]
        [Personalizable]
        [WebBrowsable]
        public string PersonalizableTitle
        {
            get;
            set;
        }

        public override string Title
        {
            get 
            {
                // Null and empty both fall back; for example, an RCWPClock with no personalized
                // title shows "Clock".
                if (string.IsNullOrEmpty(PersonalizableTitle))
                {
                    return this.GetDefaultTitle(this.GetType());
                }
                else
                {
                    return PersonalizableTitle;
                }
            }
            // Assignments are discarded, including those made in subclasses' CreateChildControls.
            set
            {                
            }
        }

        private string GetDefaultTitle(Type type)
        {
            if (this.webpartDefaultTitles.ContainsKey(type))
            {
                return this.webpartDefaultTitles[type];
            }
            else
            {
                return "Untitled";
            }
        }

        public override bool AllowEdit
        {
            get
            {
                return false;
            }
            set
            {                
            }
        }

        public override bool AllowClose
        {
            get
            {
                return false;
            }
            set
            {            
            }
        }

        public override WebPartVerbCollection Verbs
        {
            get
            {
                List<WebPartVerb> verbs = new List<WebPartVerb>();
                WebPartManager manager = WebPartManager.GetCurrentWebPartManager(this.Page);
                // A new collection is built on each call, and once Modify has switched the manager
                // to edit mode the verb no longer appears.
                if (this.IsDesignMode() && manager.DisplayMode != WebPartManager.EditDisplayMode)
                {
                    WebPartVerb verb = new WebPartVerb("Modify", new WebPartEventHandler(this.ModifyClicked));
                    verb.Text = RCWebPartLanguages.MODIFY;
                    verbs.Add(verb);
                }
                return new WebPartVerbCollection(base.Verbs, verbs);                
            }
        }

        public void ModifyClicked(object sender, WebPartEventArgs e)
        {
            WebPartManager manager = WebPartManager.GetCurrentWebPartManager(this.Page);
            manager.DisplayMode = WebPartManager.EditDisplayMode;
        }

        public bool IsDesignMode()
        {
            // Only the key's presence matters, and it is compared case-sensitively:
            // "?DesignMode=0" counts, while "?designmode=1" does not.
            return this.Page.Request.QueryString.AllKeys.Contains("DesignMode");
        }

        /// <summary>
        /// The template user control the part sits in: its parents are searched first (parts are held by the web part
        /// manager), then the whole page.
        /// </summary>
        protected Dorlevel.WEB.UI.TemplateUserControl FindTemplateUserControl()
        {
            for (Control c = this.Parent; c != null; c = c.Parent)
                if (c is Dorlevel.WEB.UI.TemplateUserControl)
                    return (Dorlevel.WEB.UI.TemplateUserControl)c;
            return FindTemplateUserControl(this.Page);
        }

        /// <summary>
        /// Searches the tree depth-first, root included, and returns the first match in child
        /// order, or null when none is found.
        /// </summary>
        private static Dorlevel.WEB.UI.TemplateUserControl FindTemplateUserControl(Control root)
        {
            if (root == null || root is Dorlevel.WEB.UI.TemplateUserControl)
                return root as Dorlevel.WEB.UI.TemplateUserControl;
            foreach (Control c in root.Controls)
            {
                Dorlevel.WEB.UI.TemplateUserControl t = FindTemplateUserControl(c);
                if (t != null)
                    return t;
            }
            return null;
        }
    }
}
