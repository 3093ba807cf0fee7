/*
 * Provides a Panel that posts back to itself when it receives focus in the browser and raises
 * PanelChanged for that postback. OnLoad writes an onfocus attribute carrying the PANEL_FOCUS
 * argument, and RaisePostBackEvent matches that argument before invoking the handlers. Post
 * separately applies pending changes on a given data source, but only while PostOnExit is true.
 */
using System;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Container
{
    [ToolboxData("<{0}:PersistentPanel runat=server></{0}:PersistentPanel>")]
    [RCDesc("If postonexit property is true, posts rcdatasource on exit")]
    [ToolboxItem(true)]
    public class PersistentPanel : Panel, IPostBackEventHandler
    {
        /// <summary>
        /// The script built in OnLoad and the check in RaisePostBackEvent both use this argument,
        /// so the two must stay identical.
        /// </summary>
        private const string PANEL_FOCUS = "PANEL_FOCUS";
        private bool fPostOnExit = true;
        private PanelChangedHandler fPanelChanged;

        public event PanelChangedHandler PanelChanged
        {
            add
            {
                fPanelChanged += value;
            }
            remove
            {
                fPanelChanged -= value;
            }
        }

        [DefaultValue(true)]
        [DorlevelCategory]
        [Description("Post rcdatasource on exit")]
        [Browsable(true)]
        public bool PostOnExit
        {
            get { return fPostOnExit; }
            set { fPostOnExit = value; }
        }

        /// <summary>
        /// Does nothing when PostOnExit is false or ds is not assigned; otherwise it navigates ds
        /// with ApplyChanges.
        /// </summary>
        public void Post(RCDataSource ds)
        {
            if (this.PostOnExit && RCCoreLib.Assigned(ds))
                ds.Navigate(Dorlevel.Database.DBNavigation.ApplyChanges);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Attributes.Add("onfocus", Page.ClientScript.GetPostBackEventReference(this, PANEL_FOCUS));
        }

        /// <summary>
        /// Fires only for the PANEL_FOCUS argument, only when handlers are attached, and only when
        /// the page is not async. Any other argument is ignored.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            if (eventArgument == PANEL_FOCUS && RCCoreLib.Assigned(fPanelChanged) && !this.Page.IsAsync)
                fPanelChanged.Invoke();
        }
    }
}
