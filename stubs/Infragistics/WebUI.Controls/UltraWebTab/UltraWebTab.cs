// Stand-in for Infragistics.WebUI.UltraWebTab (Infragistics NetAdvantage web controls, not served by any registry
// here): only the members this project calls. A System.Web control that renders a row of tab captions and the
// content pane of each tab, showing the selected one; the selection comes back in a hidden field, and a click
// with AutoPostBack or a TabClick handler posts back.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.UltraWebTab
{
    public class UltraWebTab : WebControl, IPostBackDataHandler, IPostBackEventHandler
    {
        private readonly Tabs tabs;
        private ClientSideEvents clientSideEvents;
        private RoundedImage roundedImage;
        private Style defaultTabStyle, hoverTabStyle, selectedTabStyle;
        private bool selectionChanged;

        public UltraWebTab()
            : base(HtmlTextWriterTag.Div)
        {
            tabs = new Tabs(this);
        }

        public event EventHandler<WebTabEvent> TabClick;

        public Tabs Tabs
        {
            get { return tabs; }
        }

        public int SelectedTabIndex
        {
            get { object o = ViewState["SelectedTabIndex"]; return o == null ? 0 : (int)o; }
            set { ViewState["SelectedTabIndex"] = value; }
        }

        public bool AutoPostBack
        {
            get { object o = ViewState["AutoPostBack"]; return o != null && (bool)o; }
            set { ViewState["AutoPostBack"] = value; }
        }

        public bool ThreeDEffect
        {
            get { object o = ViewState["ThreeDEffect"]; return o == null || (bool)o; }
            set { ViewState["ThreeDEffect"] = value; }
        }

        public ClientSideEvents ClientSideEvents
        {
            get { return clientSideEvents ?? (clientSideEvents = new ClientSideEvents()); }
            set { clientSideEvents = value; }
        }

        public RoundedImage RoundedImage
        {
            get { return roundedImage ?? (roundedImage = new RoundedImage()); }
            set { roundedImage = value; }
        }

        public Style DefaultTabStyle { get { return defaultTabStyle ?? (defaultTabStyle = new Style()); } set { defaultTabStyle = value; } }
        /// <summary>
        /// This stub keeps HoverTabStyle but never renders it, whereas the library applies it to a
        /// tab caption while the mouse is over it.
        /// </summary>
        public Style HoverTabStyle { get { return hoverTabStyle ?? (hoverTabStyle = new Style()); } set { hoverTabStyle = value; } }
        public Style SelectedTabStyle { get { return selectedTabStyle ?? (selectedTabStyle = new Style()); } set { selectedTabStyle = value; } }

        protected virtual void OnTabClick(WebTabEvent e)
        {
            if (TabClick != null)
                TabClick(this, e);
        }

        #region Postback
        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            int index;
            string posted = postCollection[UniqueID + "$sel"];
            selectionChanged = false;
            if (posted != null && int.TryParse(posted, out index) && index >= 0 && index < tabs.Count && index != SelectedTabIndex)
            {
                SelectedTabIndex = index;
                selectionChanged = true;
            }
            return selectionChanged;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }

        /// <summary>A click on a tab caption; the argument is the tab's index.</summary>
        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            int index;
            if (int.TryParse(eventArgument, out index) && index >= 0 && index < tabs.Count)
                SelectedTabIndex = index;
            OnTabClick(new WebTabEvent());
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null)
            {
                Page.RegisterRequiresPostBack(this);
                Page.ClientScript.GetPostBackEventReference(this, string.Empty);
            }
        }
        #endregion

        #region Rendering
        protected override void RenderContents(HtmlTextWriter writer)
        {
            int selected = SelectedTabIndex;
            string field = ClientID + "_sel";
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, field);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$sel");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, selected.ToString());
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();

            writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
            writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            for (int i = 0; i < tabs.Count; i++)
                if (tabs[i].Visible)
                    RenderCaption(writer, tabs[i], i, i == selected, field);
            writer.RenderEndTag();
            writer.RenderEndTag();

            for (int i = 0; i < tabs.Count; i++)
            {
                Tab tab = tabs[i] as Tab;
                if (tab == null || !tab.Visible)
                    continue;
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_pane" + i);
                if (i != selected)
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                tab.ContentPane.RenderControl(writer);
                writer.RenderEndTag();
            }
        }

        private void RenderCaption(HtmlTextWriter writer, TabItem item, int index, bool selected, string field)
        {
            Style style = new Style();
            if (defaultTabStyle != null) style.CopyFrom(defaultTabStyle);
            if (selected && selectedTabStyle != null) style.CopyFrom(selectedTabStyle);
            style.AddAttributesToRender(writer, this);
            if (roundedImage != null)
            {
                string image = selected && !string.IsNullOrEmpty(roundedImage.SelectedImage) ? roundedImage.SelectedImage : roundedImage.NormalImage;
                if (!string.IsNullOrEmpty(image))
                    writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, "url(" + ResolveClientUrl(image) + ")");
            }
            string script = "var f=document.getElementById('" + field + "'),n=" + tabs.Count + ";" +
                "for(var i=0;i<n;i++){var p=document.getElementById('" + ClientID + "_pane'+i);if(p)p.style.display=i==" + index + "?'':'none';}" +
                "f.value='" + index + "';";
            if (clientSideEvents != null && !string.IsNullOrEmpty(clientSideEvents.AfterSelectedTabChange))
                script += clientSideEvents.AfterSelectedTabChange + "(document.getElementById('" + ClientID + "')," + index + ",event);";
            if ((AutoPostBack || TabClick != null) && Page != null)
                script += Page.ClientScript.GetPostBackEventReference(this, index.ToString()) + ";";
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, script);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.WriteEncodedText(item.Text ?? string.Empty);
            writer.RenderEndTag();
        }
        #endregion
    }

    /// <summary>An entry of a tab control's Tabs.</summary>
    public class TabItem : KeyedObjectBase
    {
        internal UltraWebTab owner;
        private bool visible = true;

        public string Text { get; set; }

        /// <summary>When false, the tab's caption and pane are not shown.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }
    }

    /// <summary>A tab: its caption and the pane of controls it shows.</summary>
    public class Tab : TabItem
    {
        private ContentPane contentPane;
        private ITemplate contentTemplate;
        private bool instantiated;

        public ContentPane ContentPane
        {
            get { return contentPane ?? (contentPane = new ContentPane()); }
            set
            {
                if (owner != null && contentPane != null)
                    owner.Controls.Remove(contentPane);
                contentPane = value;
                if (owner != null && value != null)
                    owner.Controls.Add(value);
            }
        }

        /// <summary>Template whose controls fill the content pane when the tab joins a tab control.</summary>
        public ITemplate ContentTemplate
        {
            get { return contentTemplate; }
            set
            {
                contentTemplate = value;
                instantiated = false;
                if (owner != null)
                    Instantiate();
            }
        }

        internal void Instantiate()
        {
            if (contentTemplate != null && !instantiated)
            {
                instantiated = true;
                contentTemplate.InstantiateIn(ContentPane);
            }
        }
    }

    /// <summary>The controls a tab shows.</summary>
    public class ContentPane : Control
    {
    }

    public class Tabs : CollectionBase
    {
        private readonly UltraWebTab owner;

        internal Tabs(UltraWebTab owner)
        {
            this.owner = owner;
        }

        public TabItem this[int index]
        {
            get { return (TabItem)List[index]; }
        }

        public int Add(TabItem item)
        {
            return List.Add(item);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            TabItem item = (TabItem)value;
            item.owner = owner;
            Tab tab = item as Tab;
            if (tab != null)
            {
                owner.Controls.Add(tab.ContentPane);
                tab.Instantiate();
            }
        }
    }

    /// <summary>Images drawn behind the tab captions.</summary>
    public class RoundedImage
    {
        public string NormalImage { get; set; }
        /// <summary>
        /// HoverImage is kept but never drawn in this stub, whereas the library shows it behind a
        /// caption while the mouse is over it.
        /// </summary>
        public string HoverImage { get; set; }
        public string SelectedImage { get; set; }
        public RoundedImageStyle FillStyle { get; set; }
    }

    public enum RoundedImageStyle
    {
        FullTab = 0,
        CenterImage
    }

    /// <summary>Names of the client-side script functions of the tab control.</summary>
    public class ClientSideEvents
    {
        /// <summary>Function called as f(tab control element, tab index, event) after a tab is chosen.</summary>
        public string AfterSelectedTabChange { get; set; }
    }

    /// <summary>A click on a tab.</summary>
    public class WebTabEvent : EventArgs
    {
    }
}
