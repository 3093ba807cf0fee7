// Stand-in for Infragistics.WebUI.WebDataInput.WebTextEdit (Infragistics NetAdvantage web controls, not served
// by any registry here): only the members this project calls. A System.Web text box that writes its input
// element through the project's RenderDownLevel, takes its text back from the posted form under that element's
// name and raises ValueChange, CustomButtonPress and EnterKeyPress on the server.
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebDataInput
{
    public class WebTextEdit : TextBox, IPostBackDataHandler, IPostBackEventHandler
    {
        private const string CustomButtonArgument = "CustomButton";
        private const string EnterKeyArgument = "EnterKey";

        private ClientSideEvents clientSideEvents;
        private ButtonsAppearance buttonsAppearance;
        private SpinButtons spinButtons;
        private BorderDetails borderDetails;
        private Padding padding;
        private ValueChangeEventArgs pendingChange;

        public event ValueChangeHandler ValueChange;
        public event CustomButtonPressHandler CustomButtonPress;
        public event EnterKeyPressHandler EnterKeyPress;

        #region Value
        /// <summary>The editor's value: its text here; typed values in the derived editors.</summary>
        public virtual object Value
        {
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? string.Empty : value.ToString(); }
        }

        public string ValueText
        {
            get { return Text; }
        }

        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(Text);
        }

        /// <summary>Text written into the input element.</summary>
        internal virtual string GetClientText()
        {
            return Text;
        }

        /// <summary>Takes the text the browser posted.</summary>
        protected virtual void SetClientText(string text)
        {
            Text = text;
        }

        /// <summary>Encodes text for an HTML attribute value.</summary>
        internal static string ToElementValue(string text)
        {
            return HttpUtility.HtmlAttributeEncode(text ?? string.Empty);
        }

        /// <summary>Raises ValueChange for a value taken from the browser; a cancelled change restores the old value.</summary>
        protected virtual void OnValueChange()
        {
            ValueChangeEventArgs args = pendingChange;
            if (ValueChange != null && args != null)
                ValueChange(this, args);
        }
        #endregion

        #region Settings
        public bool PasswordMode
        {
            get { return GetBool("PasswordMode", false); }
            set { ViewState["PasswordMode"] = value; }
        }

        public virtual bool Nullable
        {
            get { return GetBool("Nullable", true); }
            set { ViewState["Nullable"] = value; }
        }

        public virtual bool SpinWrap
        {
            get { return GetBool("SpinWrap", false); }
            set { ViewState["SpinWrap"] = value; }
        }

        public virtual bool AllowAltPlusDigits
        {
            get { return GetBool("AllowAltPlusDigits", true); }
            set { ViewState["AllowAltPlusDigits"] = value; }
        }

        /// <summary>When true, the Enter key does not submit the page's form.</summary>
        public bool HideEnterKey
        {
            get { return GetBool("HideEnterKey", false); }
            set { ViewState["HideEnterKey"] = value; }
        }

        public bool UseBrowserDefaults
        {
            get { return GetBool("UseBrowserDefaults", true); }
            set { ViewState["UseBrowserDefaults"] = value; }
        }

        /// <summary>When true, the element always gets a title (the tooltip, else the text).</summary>
        public bool Section508Compliant
        {
            get { return GetBool("Section508Compliant", false); }
            set { ViewState["Section508Compliant"] = value; }
        }

        public bool FocusOnInitialization
        {
            get { return GetBool("FocusOnInitialization", false); }
            set { ViewState["FocusOnInitialization"] = value; }
        }

        public BrowserTarget BrowserTarget
        {
            get { object o = ViewState["BrowserTarget"]; return o == null ? BrowserTarget.Auto : (BrowserTarget)o; }
            set { ViewState["BrowserTarget"] = value; }
        }

        public SelectionOnFocus SelectionOnFocus
        {
            get { object o = ViewState["SelectionOnFocus"]; return o == null ? SelectionOnFocus.NotSet : (SelectionOnFocus)o; }
            set { ViewState["SelectionOnFocus"] = value; }
        }

        public StylePreset StylePreset
        {
            get { object o = ViewState["StylePreset"]; return o == null ? default(StylePreset) : (StylePreset)o; }
            set { ViewState["StylePreset"] = value; }
        }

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

        public ClientSideEvents ClientSideEvents
        {
            get { return clientSideEvents ?? (clientSideEvents = new ClientSideEvents(IsTrackingViewState)); }
        }

        public ButtonsAppearance ButtonsAppearance
        {
            get { return buttonsAppearance ?? (buttonsAppearance = new ButtonsAppearance()); }
        }

        public virtual SpinButtons SpinButtons
        {
            get { return spinButtons ?? (spinButtons = new SpinButtons()); }
        }

        public BorderDetails BorderDetails
        {
            get { return borderDetails ?? (borderDetails = new BorderDetails()); }
        }

        public Padding Padding
        {
            get { return padding ?? (padding = new Padding()); }
        }

        private bool GetBool(string key, bool defaultValue)
        {
            object o = ViewState[key];
            return o == null ? defaultValue : (bool)o;
        }
        #endregion

        #region Rendering
        /// <summary>Id and posted name of the input element.</summary>
        internal string htmlID
        {
            get { return ClientID; }
        }

        /// <summary>Whether the control and all its parents are enabled.</summary>
        internal bool Enabled0
        {
            get { return IsEnabled; }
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

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_outer");
            if (CssClass.Length > 0)
                writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            System.Web.UI.WebControls.Style style = new Infragistics.WebUI.Shared.Style();
            style.CopyFrom(ControlStyle);
            style.CssClass = string.Empty;
            if (borderDetails != null || padding != null)
            {
                Infragistics.WebUI.Shared.Style igStyle = (Infragistics.WebUI.Shared.Style)style;
                if (borderDetails != null) igStyle.BorderDetails.CopyFrom(borderDetails);
                if (padding != null) igStyle.Padding.CopyFrom(padding);
            }
            style.AddAttributesToRender(writer, this);
            AddClientEventAttributes(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            new RenderDownLevel(this).Render(writer);
            RenderCustomButton(writer);
            writer.RenderEndTag();
        }

        /// <summary>Page script for value change, Enter key and the client-side event functions, on the wrapping span.</summary>
        private void AddClientEventAttributes(HtmlTextWriter writer)
        {
            ClientSideEvents events = clientSideEvents;
            string change = string.Empty, keyDown = string.Empty;
            if (events != null && events.ValueChange.Length > 0)
                change = events.ValueChange + "(this,event.target.defaultValue,event);";
            if (AutoPostBack && Page != null)
                change += Page.ClientScript.GetPostBackEventReference(this, string.Empty) + ";";
            if (change.Length > 0)
                writer.AddAttribute("onchange", change);
            if (events != null && events.KeyDown.Length > 0)
                keyDown = events.KeyDown + "(this,event.keyCode,event);";
            if (EnterKeyPress != null && Page != null)
                keyDown += "if(event.keyCode==13){" + Page.ClientScript.GetPostBackEventReference(this, EnterKeyArgument) + ";return false;}";
            else if (HideEnterKey)
                keyDown += "if(event.keyCode==13)return false;";
            if (keyDown.Length > 0)
                writer.AddAttribute("onkeydown", keyDown);
            if (events != null && events.Blur.Length > 0)
                writer.AddAttribute("onfocusout", events.Blur + "(this,event.target.value,event);");
            if (events != null && events.Focus.Length > 0)
                writer.AddAttribute("onfocusin", events.Focus + "(this,event.target.value,event);");
        }

        private void RenderCustomButton(HtmlTextWriter writer)
        {
            if (buttonsAppearance == null || buttonsAppearance.CustomButtonDisplay == ButtonDisplay.None
                || buttonsAppearance.CustomButtonDisplay == ButtonDisplay.Never || buttonsAppearance.CustomButtonDisplay == ButtonDisplay.NotSet)
                return;
            string click = string.Empty;
            if (clientSideEvents != null && clientSideEvents.CustomButtonPress.Length > 0)
                click = clientSideEvents.CustomButtonPress + "(this,event);";
            if (CustomButtonPress != null && Page != null)
                click += Page.ClientScript.GetPostBackEventReference(this, CustomButtonArgument) + ";";
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_custom");
            if (!string.IsNullOrEmpty(buttonsAppearance.CustomButtonTooltip))
                writer.AddAttribute(HtmlTextWriterAttribute.Title, buttonsAppearance.CustomButtonTooltip);
            if (click.Length > 0)
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, click);
            if (!IsEnabled)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            writer.RenderBeginTag(HtmlTextWriterTag.Button);
            if (!string.IsNullOrEmpty(buttonsAppearance.CustomButtonImageUrl))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(buttonsAppearance.CustomButtonImageUrl));
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, buttonsAppearance.CustomButtonTooltip ?? string.Empty);
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
            else if (buttonsAppearance.CustomButtonDefaultTriangleImages != DefaultTriangleImages.None)
                writer.Write(buttonsAppearance.CustomButtonDefaultTriangleImages == DefaultTriangleImages.DropDown ? "&#9660;" : "&#9654;");
            else
                writer.Write("...");
            writer.RenderEndTag();
        }
        #endregion

        #region Postback
        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[htmlID];
            pendingChange = null;
            if (posted == null || ReadOnly || !IsEnabled || posted == GetClientText())
                return false;
            object oldValue = Value;
            SetClientText(posted);
            if (Equals(oldValue, Value))
                return false;
            pendingChange = new ValueChangeEventArgs(oldValue, Value);
            return true;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            ValueChangeEventArgs change = pendingChange;
            if (change == null)
                return;
            OnValueChange();
            pendingChange = null;
            if (change.Cancel)
                Value = change.OldValue;
            else
                OnTextChanged(EventArgs.Empty);
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            if (eventArgument == CustomButtonArgument)
            {
                if (CustomButtonPress != null)
                    CustomButtonPress(this, new ButtonEventArgs());
            }
            else if (eventArgument == EnterKeyArgument)
            {
                if (EnterKeyPress != null)
                    EnterKeyPress(this, EventArgs.Empty);
            }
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
