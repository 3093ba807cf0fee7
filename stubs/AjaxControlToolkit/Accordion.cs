// Stand-in for AjaxControlToolkit's Accordion (not served by any registry here): only the members this
// project calls, written from its callers.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Fill, which the toolkit's AutoSize also has, is missing here.
    /// </summary>
    public enum AutoSize
    {
        None,
        Limit
    }

    /// <summary>
    /// Panes under one another: each visible pane renders its header and, for the selected pane, its content.
    /// A click on a header selects that pane in the browser (a click on the open one closes it
    /// unless RequireOpenedPane); the selection posts back into SelectedIndex.
    /// </summary>
    public class Accordion : WebControl, IPostBackDataHandler
    {
        private AccordionPaneCollection fPanes;

        public Accordion() : base(HtmlTextWriterTag.Div)
        {
        }

        /// <summary>Index of the open pane; -1 when none is open.</summary>
        public int SelectedIndex
        {
            get { return (int?)ViewState["SelectedIndex"] ?? 0; }
            set { ViewState["SelectedIndex"] = value; }
        }

        /// <summary>Milliseconds of a pane's opening animation (the stand-in switches at once).</summary>
        public int TransitionDuration
        {
            get { return (int?)ViewState["TransitionDuration"] ?? 0; }
            set { ViewState["TransitionDuration"] = value; }
        }

        /// <summary>
        /// Stored only: this stub draws no animation, while the toolkit's Accordion animates panes
        /// at this frame rate.
        /// </summary>
        public int FramesPerSecond
        {
            get { return (int?)ViewState["FramesPerSecond"] ?? 0; }
            set { ViewState["FramesPerSecond"] = value; }
        }

        public string HeaderCssClass
        {
            get { return (string)ViewState["HeaderCssClass"] ?? string.Empty; }
            set { ViewState["HeaderCssClass"] = value; }
        }

        public string HeaderSelectedCssClass
        {
            get { return (string)ViewState["HeaderSelectedCssClass"] ?? string.Empty; }
            set { ViewState["HeaderSelectedCssClass"] = value; }
        }

        public string ContentCssClass
        {
            get { return (string)ViewState["ContentCssClass"] ?? string.Empty; }
            set { ViewState["ContentCssClass"] = value; }
        }

        /// <summary>Keeps one pane open: a click on the open pane's header leaves it open.</summary>
        public bool RequireOpenedPane
        {
            get { return (bool?)ViewState["RequireOpenedPane"] ?? false; }
            set { ViewState["RequireOpenedPane"] = value; }
        }

        /// <summary>Limit holds the accordion to its Height; taller content scrolls.</summary>
        public AutoSize AutoSize
        {
            get { return (AutoSize?)ViewState["AutoSize"] ?? AutoSize.None; }
            set { ViewState["AutoSize"] = value; }
        }

        public AccordionPaneCollection Panes
        {
            get { return fPanes ?? (fPanes = new AccordionPaneCollection(this)); }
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
            if (AutoSize == AutoSize.Limit)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
            writer.AddAttribute("data-n", Controls.OfType<AccordionPane>().Count().ToString(CultureInfo.InvariantCulture));
            writer.AddAttribute("data-require", RequireOpenedPane ? "1" : "0");
            writer.AddAttribute("data-hc", HeaderCssClass);
            writer.AddAttribute("data-hsc", HeaderSelectedCssClass);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_index");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, SelectedIndex.ToString(CultureInfo.InvariantCulture));
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            int i = 0;
            foreach (AccordionPane pane in Controls.OfType<AccordionPane>())
            {
                if (!pane.Visible)
                {
                    i++;
                    continue;
                }
                bool selected = i == SelectedIndex;
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_h" + i);
                if ((selected ? HeaderSelectedCssClass : HeaderCssClass).Length > 0)
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, selected ? HeaderSelectedCssClass : HeaderCssClass);
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "actStandIn.pane(" + StandInScript.Str(ClientID) + "," + i + ");");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                pane.HeaderContainer.RenderControl(writer);
                writer.RenderEndTag();

                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_c" + i);
                if (ContentCssClass.Length > 0)
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, ContentCssClass);
                if (!selected)
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
                if (!pane.Height.IsEmpty)
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Height, pane.Height.ToString(CultureInfo.InvariantCulture));
                if (AutoSize == AutoSize.Limit)
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                pane.ContentContainer.RenderControl(writer);
                writer.RenderEndTag();
                i++;
            }
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            int index;
            if (int.TryParse(postCollection[postDataKey], NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
                SelectedIndex = index;
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
    }

    /// <summary>The panes of an accordion, in order.</summary>
    public class AccordionPaneCollection
    {
        private readonly Accordion fOwner;

        internal AccordionPaneCollection(Accordion owner)
        {
            fOwner = owner;
        }

        public void Add(AccordionPane pane)
        {
            fOwner.Controls.Add(pane);
        }

        public int Count
        {
            get { return fOwner.Controls.OfType<AccordionPane>().Count(); }
        }

        public AccordionPane this[int index]
        {
            get { return fOwner.Controls.OfType<AccordionPane>().ElementAt(index); }
        }
    }

    /// <summary>
    /// One pane: a Header and a Content template, both made into controls when the pane
    /// initializes, so the controls inside them exist from Init on.
    /// </summary>
    public class AccordionPane : WebControl
    {
        public ITemplate Header { get; set; }

        public ITemplate Content { get; set; }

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
            if (Header != null)
                Header.InstantiateIn(fHeaderContainer);
            if (Content != null)
                Content.InstantiateIn(fContentContainer);
            Controls.Add(fHeaderContainer);
            Controls.Add(fContentContainer);
        }
    }
}
