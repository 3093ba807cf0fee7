// Stand-in for Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar (Infragistics NetAdvantage web controls, not
// served by any registry here): only the members this project calls. A System.Web control that keeps its items
// and renders them as a one-row HTML table; a button posts back with the event target "<ClientID>_<button ID>"
// and raises ButtonClicked with that button.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebToolbar
{
    public class UltraWebToolbar : WebControl, IPostBackDataHandler
    {
        public delegate void ButtonClickedEventHandler(object sender, ButtonEvent be);

        private readonly Items items;
        private ClientSideEvents clientSideEvents;
        private Style buttonStyle, defaultStyle, hoverStyle, labelStyle, selectedStyle, separatorStyle, textBoxStyle;
        private TBarButton clickedButton;

        public UltraWebToolbar()
            : base(HtmlTextWriterTag.Table)
        {
            items = new Items(this);
        }

        public event ButtonClickedEventHandler ButtonClicked;

        public Items Items
        {
            get { return items; }
        }

        public ClientSideEvents ClientSideEvents
        {
            get { return clientSideEvents ?? (clientSideEvents = new ClientSideEvents()); }
        }

        public Style ButtonStyle { get { return buttonStyle ?? (buttonStyle = new Style()); } set { buttonStyle = value; } }
        public Style DefaultStyle { get { return defaultStyle ?? (defaultStyle = new Style()); } set { defaultStyle = value; } }
        /// <summary>
        /// HoverStyle is kept but never rendered in this stub, whereas the library applies it to a
        /// button while the mouse is over it.
        /// </summary>
        public Style HoverStyle { get { return hoverStyle ?? (hoverStyle = new Style()); } set { hoverStyle = value; } }
        public Style LabelStyle { get { return labelStyle ?? (labelStyle = new Style()); } set { labelStyle = value; } }
        public Style SelectedStyle { get { return selectedStyle ?? (selectedStyle = new Style()); } set { selectedStyle = value; } }
        public Style SeparatorStyle { get { return separatorStyle ?? (separatorStyle = new Style()); } set { separatorStyle = value; } }
        public Style TextBoxStyle { get { return textBoxStyle ?? (textBoxStyle = new Style()); } set { textBoxStyle = value; } }

        public Unit ItemWidthDefault
        {
            get { object o = ViewState["ItemWidthDefault"]; return o == null ? Unit.Empty : (Unit)o; }
            set { ViewState["ItemWidthDefault"] = value; }
        }

        public int ItemSpacing
        {
            get { object o = ViewState["ItemSpacing"]; return o == null ? 0 : (int)o; }
            set { ViewState["ItemSpacing"] = value; }
        }

        public int ItemPadding
        {
            get { object o = ViewState["ItemPadding"]; return o == null ? 0 : (int)o; }
            set { ViewState["ItemPadding"] = value; }
        }

        /// <summary>Folder that image names without a path are taken from.</summary>
        public string ImageDirectory
        {
            get { return (string)ViewState["ImageDirectory"] ?? string.Empty; }
            set { ViewState["ImageDirectory"] = value; }
        }

        public bool CausesValidation
        {
            get { object o = ViewState["CausesValidation"]; return o == null || (bool)o; }
            set { ViewState["CausesValidation"] = value; }
        }

        /// <summary>When true, a button with a TargetURL is written as an anchor rather than a script click.</summary>
        public bool RenderAnchors
        {
            get { object o = ViewState["RenderAnchors"]; return o == null || (bool)o; }
            set { ViewState["RenderAnchors"] = value; }
        }

        public TextAlign TextAlign
        {
            get { object o = ViewState["TextAlign"]; return o == null ? TextAlign.Beneath : (TextAlign)o; }
            set { ViewState["TextAlign"] = value; }
        }

        /// <summary>
        /// In this stub EnableAppStyling, StyleSetName and StyleSetPath are only stored and change
        /// nothing in the output, whereas the library loads and applies the named style set.
        /// </summary>
        public DefaultableBoolean EnableAppStyling
        {
            get { object o = ViewState["EnableAppStyling"]; return o == null ? DefaultableBoolean.False : (DefaultableBoolean)o; }
            set { ViewState["EnableAppStyling"] = value; }
        }

        public string StyleSetName
        {
            get { return (string)ViewState["StyleSetName"] ?? string.Empty; }
            set { ViewState["StyleSetName"] = value; }
        }

        public string StyleSetPath
        {
            get { return (string)ViewState["StyleSetPath"] ?? string.Empty; }
            set { ViewState["StyleSetPath"] = value; }
        }

        protected virtual void OnButtonClicked(ButtonEvent be)
        {
            if (ButtonClicked != null)
                ButtonClicked(this, be);
        }

        /// <summary>Client id of a button: the event target its click posts back with.</summary>
        internal string ButtonClientID(TBarButton button)
        {
            return ClientID + "_" + button.ID;
        }

        internal string ResolveImage(string url)
        {
            if (string.IsNullOrEmpty(url))
                return url;
            if (url.IndexOf('/') < 0 && ImageDirectory.Length > 0)
                url = ImageDirectory.TrimEnd('/') + "/" + url;
            return ResolveClientUrl(url);
        }

        #region View state of the buttons' selection
        protected override object SaveViewState()
        {
            ArrayList buttons = items.AllButtons();
            bool[] selected = new bool[buttons.Count];
            for (int i = 0; i < selected.Length; i++)
                selected[i] = ((TBarButton)buttons[i]).Selected;
            return new Pair(base.SaveViewState(), selected);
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
            bool[] selected = p.Second as bool[];
            ArrayList buttons = items.AllButtons();
            if (selected != null && selected.Length == buttons.Count)
                for (int i = 0; i < selected.Length; i++)
                    ((TBarButton)buttons[i]).Selected = selected[i];
        }
        #endregion

        #region Postback
        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string target = postCollection["__EVENTTARGET"];
            clickedButton = null;
            if (string.IsNullOrEmpty(target) || !target.StartsWith(ClientID + "_", StringComparison.Ordinal))
                return false;
            foreach (TBarButton button in items.AllButtons())
                if (ButtonClientID(button) == target)
                {
                    clickedButton = button;
                    return true;
                }
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            TBarButton button = clickedButton;
            clickedButton = null;
            if (button == null)
                return;
            if (CausesValidation && Page != null)
                Page.Validate();
            if (button.ToggleButton)
                button.Selected = !button.Selected;
            OnButtonClicked(new ButtonEvent(button));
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
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, ItemPadding.ToString());
            writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, ItemSpacing.ToString());
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (object item in items)
                RenderItem(writer, item);
            writer.RenderEndTag();
        }

        private void RenderItem(HtmlTextWriter writer, object item)
        {
            if (item is TBarButton)
            {
                if (((TBarButton)item).Visible)
                    RenderButton(writer, (TBarButton)item);
            }
            else if (item is TBButtonGroup)
            {
                foreach (TBarButton button in ((TBButtonGroup)item).Buttons)
                    if (button.Visible)
                        RenderButton(writer, button);
            }
            else if (item is TBSeparator)
            {
                if (separatorStyle != null)
                    separatorStyle.AddAttributesToRender(writer, this);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write("|");
                writer.RenderEndTag();
            }
        }

        private void RenderButton(HtmlTextWriter writer, TBarButton button)
        {
            Style style = new Style();
            if (defaultStyle != null) style.CopyFrom(defaultStyle);
            if (buttonStyle != null) style.MergeWith(buttonStyle);
            if (button.DefaultStyleOrNull != null) style.CopyFrom(button.DefaultStyleOrNull);
            if (button.Selected)
            {
                if (button.SelectedStyleOrNull != null) style.CopyFrom(button.SelectedStyleOrNull);
                else if (selectedStyle != null) style.CopyFrom(selectedStyle);
            }
            if (style.Width.IsEmpty && !ItemWidthDefault.IsEmpty)
                style.Width = ItemWidthDefault;
            style.AddAttributesToRender(writer, this);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ButtonClientID(button));
            if (!string.IsNullOrEmpty(button.ToolTip))
                writer.AddAttribute(HtmlTextWriterAttribute.Title, button.ToolTip);
            string script = ClickScript(button);
            if (script.Length > 0 && (string.IsNullOrEmpty(button.TargetURL) || !RenderAnchors))
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, script);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            bool anchor = !string.IsNullOrEmpty(button.TargetURL) && RenderAnchors;
            if (anchor)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveClientUrl(button.TargetURL));
                if (!string.IsNullOrEmpty(button.TargetFrame))
                    writer.AddAttribute(HtmlTextWriterAttribute.Target, button.TargetFrame);
                writer.RenderBeginTag(HtmlTextWriterTag.A);
            }
            string image = button.ImageFor(this);
            if (!string.IsNullOrEmpty(image))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, image);
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, button.ToolTip ?? string.Empty);
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
                if (!string.IsNullOrEmpty(button.Text) && TextAlign == TextAlign.Beneath)
                    writer.Write("<br />");
            }
            writer.WriteEncodedText(button.Text ?? string.Empty);
            if (anchor)
                writer.RenderEndTag();
            writer.RenderEndTag();
        }

        private string ClickScript(TBarButton button)
        {
            string script = string.Empty;
            if (!string.IsNullOrEmpty(ClientSideEvents.Click))
                script = ClientSideEvents.Click + "(document.getElementById('" + ClientID + "'),this,event);";
            if (!string.IsNullOrEmpty(button.TargetURL))
            {
                string url = HttpUtility.JavaScriptStringEncode(ResolveClientUrl(button.TargetURL));
                string frame = HttpUtility.JavaScriptStringEncode(string.IsNullOrEmpty(button.TargetFrame) ? "_self" : button.TargetFrame);
                return script + "window.open('" + url + "','" + frame + "');";
            }
            if (button.AutoPostBack)
                script += "__doPostBack('" + HttpUtility.JavaScriptStringEncode(ButtonClientID(button)) + "','');";
            return script;
        }
        #endregion
    }

    /// <summary>Names of the client-side script functions the toolbar calls.</summary>
    public class ClientSideEvents
    {
        /// <summary>Function called as f(toolbar element, button element, event) when a button is clicked.</summary>
        public string Click { get; set; }
    }

    public class ButtonEvent : EventArgs
    {
        private readonly TBarButton button;

        public ButtonEvent(TBarButton button)
        {
            this.button = button;
        }

        public TBarButton Button
        {
            get { return button; }
        }
    }

    /// <summary>How a button's text stands to its image.</summary>
    public enum TextAlign
    {
        Beneath,
        Left
    }

    /// <summary>Style of the toolbar and its items.</summary>
    public class Style : Infragistics.WebUI.Shared.Style
    {
    }
}
