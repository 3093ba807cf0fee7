// Stand-in for AjaxControlToolkit's TabContainer and TabPanel (not served by any registry here): only
// the members this project calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Tabs: a strip of the panels' headers over the active panel's content. A click on a header
    /// shows that panel in the browser; the active tab posts back and stays across postbacks.
    /// </summary>
    public class TabContainer : WebControl, IPostBackDataHandler
    {
        public TabContainer() : base(HtmlTextWriterTag.Div)
        {
        }

        private int ActiveIndex
        {
            get { return (int?)ViewState["ActiveIndex"] ?? 0; }
            set { ViewState["ActiveIndex"] = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            StandInScript.Register(this);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (ID == null)
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            base.AddAttributesToRender(writer);
            writer.AddAttribute("data-n", Controls.OfType<TabPanel>().Count().ToString(CultureInfo.InvariantCulture));
            writer.AddAttribute("data-require", "1");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            List<TabPanel> panels = Controls.OfType<TabPanel>().ToList();
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_index");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, ActiveIndex.ToString(CultureInfo.InvariantCulture));
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();

            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            for (int i = 0; i < panels.Count; i++)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_h" + i);
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "actStandIn.pane(" + StandInScript.Str(ClientID) + "," + i + ");");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingRight, "8px");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                panels[i].HeaderContainer.RenderControl(writer);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();

            for (int i = 0; i < panels.Count; i++)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_c" + i);
                if (i != ActiveIndex)
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                panels[i].ContentContainer.RenderControl(writer);
                writer.RenderEndTag();
            }
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            int index;
            if (int.TryParse(postCollection[postDataKey], NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
                ActiveIndex = index;
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
    }

    /// <summary>
    /// One tab: a HeaderTemplate and a ContentTemplate, both made into controls when the panel
    /// initializes.
    /// </summary>
    public class TabPanel : WebControl
    {
        public ITemplate HeaderTemplate { get; set; }

        public ITemplate ContentTemplate { get; set; }

        private Control fHeaderContainer;
        private Control fContentContainer;

        internal Control HeaderContainer
        {
            get { EnsureChildControls(); return fHeaderContainer; }
        }

        internal Control ContentContainer
        {
            get { EnsureChildControls(); return fContentContainer; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
        }

        protected override void CreateChildControls()
        {
            Controls.Clear();
            fHeaderContainer = new Control();
            fContentContainer = new Control();
            if (HeaderTemplate != null)
                HeaderTemplate.InstantiateIn(fHeaderContainer);
            if (ContentTemplate != null)
                ContentTemplate.InstantiateIn(fContentContainer);
            Controls.Add(fHeaderContainer);
            Controls.Add(fContentContainer);
        }
    }
}
