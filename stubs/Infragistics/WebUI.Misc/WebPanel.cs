// Stand-in for Infragistics.WebUI.Misc.WebPanel and its header (Infragistics NetAdvantage web controls,
// not served by any registry here): only the members this project calls. A System.Web panel with a
// header bar; clicking the header posts back and toggles Expanded, and the template's contents show only
// while the panel is expanded.
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.Misc
{
    public enum TextAlignment
    {
        Left = 1
    }

    /// <summary>How the panel's contents appear when it opens.</summary>
    public enum ExpandEffect
    {
        Fade = 1,
        SlideDown
    }

    /// <summary>The look of the header in one state.</summary>
    public class HeaderAppearance
    {
        private readonly Infragistics.WebUI.Shared.Style styles = new Infragistics.WebUI.Shared.Style();

        public Infragistics.WebUI.Shared.Style Styles
        {
            get { return styles; }
        }
    }

    public class PanelHeader
    {
        internal PanelHeader()
        {
            Text = string.Empty;
            CollapsedAppearance = new HeaderAppearance();
            ExpandedAppearance = new HeaderAppearance();
            HoverAppearance = new HeaderAppearance();
        }

        public string Text { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public HeaderAppearance CollapsedAppearance { get; private set; }
        public HeaderAppearance ExpandedAppearance { get; private set; }
        public HeaderAppearance HoverAppearance { get; private set; }
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class WebPanel : Panel, INamingContainer, IPostBackEventHandler
    {
        private readonly PanelHeader header = new PanelHeader();
        private ITemplate template;
        private Panel contents;

        public WebPanel()
        {
            Expanded = true;
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public PanelHeader Header
        {
            get { return header; }
        }

        public bool Expanded
        {
            get { object o = ViewState["Expanded"]; return o == null || (bool)o; }
            set { ViewState["Expanded"] = value; }
        }

        public ExpandEffect ExpandEffect { get; set; }

        /// <summary>The header's caption.</summary>
        public string Text
        {
            get { return header.Text; }
            set { header.Text = value ?? string.Empty; }
        }

        /// <summary>The app style set the panel uses; empty for the page's.</summary>
        public string StyleSetName { get; set; }

        /// <summary>The panel's contents; they are instantiated into the panel when child controls are made.</summary>
        [Browsable(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateInstance(TemplateInstance.Single)]
        public ITemplate Template
        {
            get { return template; }
            set
            {
                template = value;
                ChildControlsCreated = false;
            }
        }

        public override ControlCollection Controls
        {
            get
            {
                EnsureChildControls();
                return base.Controls;
            }
        }

        protected override void CreateChildControls()
        {
            if (template == null)
                return;
            if (contents != null)
                base.Controls.Remove(contents);
            contents = new Panel();
            contents.ID = "Contents";
            base.Controls.Add(contents);
            template.InstantiateIn(contents);
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            if (Page != null)
                Page.ClientScript.ValidateEvent(UniqueID, eventArgument);
            if (eventArgument == "Toggle")
                Expanded = !Expanded;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            EnsureChildControls();
            HeaderAppearance appearance = Expanded ? header.ExpandedAppearance : header.CollapsedAppearance;
            appearance.Styles.AddAttributesToRender(writer);
            if (header.TextAlignment == TextAlignment.Left)
                writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "left");
            if (Page != null)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, Page.ClientScript.GetPostBackEventReference(this, "Toggle", true));
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.WriteEncodedText(header.Text);
            writer.RenderEndTag();
            if (!Expanded)
                return;
            base.RenderContents(writer);
        }
    }
}
