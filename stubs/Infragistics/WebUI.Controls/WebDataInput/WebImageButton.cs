// Stand-in for Infragistics.WebUI.WebDataInput.WebImageButton (Infragistics NetAdvantage web controls, not
// served by any registry here): only the members this project calls. A System.Web button element showing the
// image of its state and its text; with AutoSubmit a click posts back and raises Click on the server.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebControls;
using Infragistics.WebUI.WebControls.Buttons;

namespace Infragistics.WebUI.WebDataInput
{
    public class WebImageButton : WebButtonBase, IPostBackEventHandler
    {
        /// <summary>
        /// Only Appearance and DisabledAppearance are rendered in this stub. The library switches
        /// to FocusAppearance, HoverAppearance and PressedAppearance as the button gains focus, is
        /// hovered or is pressed.
        /// </summary>
        private readonly ButtonAppearance appearance = new ButtonAppearance(), disabledAppearance = new ButtonAppearance(),
            focusAppearance = new ButtonAppearance(), hoverAppearance = new ButtonAppearance(), pressedAppearance = new ButtonAppearance();
        private readonly ButtonAlignments alignments = new ButtonAlignments();
        private ButtonClientSideEvents clientSideEvents;

        public event ClickHandler Click;

        public ButtonAppearance Appearance { get { return appearance; } }
        public ButtonAppearance DisabledAppearance { get { return disabledAppearance; } }
        public ButtonAppearance FocusAppearance { get { return focusAppearance; } }
        public ButtonAppearance HoverAppearance { get { return hoverAppearance; } }
        public ButtonAppearance PressedAppearance { get { return pressedAppearance; } }
        public ButtonAlignments Alignments { get { return alignments; } }

        public ButtonClientSideEvents ClientSideEvents
        {
            get { return clientSideEvents ?? (clientSideEvents = new ButtonClientSideEvents(IsTrackingViewState)); }
        }

        /// <summary>When true (the default), a click posts the page back.</summary>
        public bool AutoSubmit
        {
            get { object o = ViewState["AutoSubmit"]; return o == null || (bool)o; }
            set { ViewState["AutoSubmit"] = value; }
        }

        public bool CausesValidation
        {
            get { object o = ViewState["CausesValidation"]; return o == null || (bool)o; }
            set { ViewState["CausesValidation"] = value; }
        }

        public bool Focusable
        {
            get { object o = ViewState["Focusable"]; return o == null || (bool)o; }
            set { ViewState["Focusable"] = value; }
        }

        /// <summary>Pixels between the image and the text.</summary>
        public int ImageTextSpacing
        {
            get { object o = ViewState["ImageTextSpacing"]; return o == null ? 0 : (int)o; }
            set { ViewState["ImageTextSpacing"] = value; }
        }

        /// <summary>Folder that image names without a path are taken from.</summary>
        public string ImageDirectory
        {
            get { return (string)ViewState["ImageDirectory"] ?? string.Empty; }
            set { ViewState["ImageDirectory"] = value; }
        }

        /// <summary>Name that tells the button's command apart; kept in view state.</summary>
        public string CommandName
        {
            get { return (string)ViewState["CommandName"] ?? string.Empty; }
            set { ViewState["CommandName"] = value; }
        }

        public virtual BrowserTarget BrowserTarget
        {
            get { object o = ViewState["BrowserTarget"]; return o == null ? BrowserTarget.Auto : (BrowserTarget)o; }
            set { ViewState["BrowserTarget"] = value; }
        }

        /// <summary>The button's state bag, where its rounded-corner settings are kept.</summary>
        internal StateBag GetBag()
        {
            return ViewState;
        }

        /// <summary>Tells a designer that a property changed; nothing to do at run time.</summary>
        internal void UpdateDesigner(string propertyName)
        {
        }

        protected virtual void OnClick(ButtonEventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            if (CausesValidation && Page != null)
                Page.Validate();
            OnClick(new ButtonEventArgs());
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null && AutoSubmit)
                Page.ClientScript.GetPostBackEventReference(this, string.Empty);
        }

        #region Rendering
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
            ButtonAppearance state = IsEnabled ? appearance : disabledAppearance;
            if (state.HasStyle)
                ControlStyle.MergeWith(state.Style);
            base.AddAttributesToRender(writer);
            if (!Focusable)
                writer.AddAttribute(HtmlTextWriterAttribute.Tabindex, "-1");
            string click = string.Empty;
            if (clientSideEvents != null && clientSideEvents.Click.Length > 0)
                click = clientSideEvents.Click + "(this,event);";
            if (AutoSubmit && Page != null)
            {
                PostBackOptions options = new PostBackOptions(this, string.Empty);
                options.PerformValidation = CausesValidation;
                click += Page.ClientScript.GetPostBackEventReference(options) + ";";
            }
            if (click.Length > 0)
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, click);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            ButtonAppearance state = IsEnabled ? appearance : disabledAppearance;
            string url = string.IsNullOrEmpty(state.Image.Url) ? appearance.Image.Url : state.Image.Url;
            if (!string.IsNullOrEmpty(url))
            {
                if (url.IndexOf('/') < 0 && ImageDirectory.Length > 0)
                    url = ImageDirectory.TrimEnd('/') + "/" + url;
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(url));
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, state.Image.AlternateText ?? appearance.Image.AlternateText ?? string.Empty);
                if (!state.Image.Width.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Width, state.Image.Width.ToString());
                if (!state.Image.Height.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Height, state.Image.Height.ToString());
                if (alignments.VerticalImage != VerticalAlign.NotSet)
                    writer.AddStyleAttribute(HtmlTextWriterStyle.VerticalAlign, alignments.VerticalImage.ToString().ToLowerInvariant());
                if (Text.Length > 0 && ImageTextSpacing > 0)
                    writer.AddStyleAttribute(HtmlTextWriterStyle.MarginRight, ImageTextSpacing + "px");
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
            writer.WriteEncodedText(Text);
        }
        #endregion

        #region View state
        protected override object SaveViewState()
        {
            object client = clientSideEvents == null ? null : ((IStateManager)clientSideEvents).SaveViewState();
            object own = base.SaveViewState();
            return own == null && client == null ? null : new Pair(own, client);
        }

        protected override void LoadViewState(object savedState)
        {
            Pair p = savedState as Pair;
            if (p == null)
            {
                base.LoadViewState(savedState);
                return;
            }
            base.LoadViewState(p.First);
            if (p.Second != null)
                ((IStateManager)ClientSideEvents).LoadViewState(p.Second);
        }

        protected override void TrackViewState()
        {
            base.TrackViewState();
            if (clientSideEvents != null)
                ((IStateManager)clientSideEvents).TrackViewState();
        }
        #endregion
    }
}
