// Stand-in for Infragistics.WebUI.WebSchedule.WebDateChooser (Infragistics NetAdvantage web controls, not served
// by any registry here): only the members this project calls. A System.Web control that writes its date into a
// text input in Format, reads it back from the posted form and raises ValueChanged.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.WebSchedule
{
    public class WebDateChooser : WebControl, IPostBackDataHandler
    {
        public delegate void ValueChangedEventHandler(object sender, WebDateChooserEventArgs e);

        /// <summary>A date taken from the browser; Cancel puts the old date back.</summary>
        public class WebDateChooserEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
        }

        private readonly DateChooserAutoPostBack autoPostBack = new DateChooserAutoPostBack();
        private readonly DateChooserClientSideEvents clientSideEvents = new DateChooserClientSideEvents();
        private CalendarLayout calendarLayout;
        private Style dropDownStyle;
        private object pendingOldValue;
        private bool changed;

        public event ValueChangedEventHandler ValueChanged;

        /// <summary>The date, or for an empty chooser null (DateTime.MinValue with NullValueRepresentation DateTimeMinValue).</summary>
        public object Value
        {
            get
            {
                object o = ViewState["Value"];
                if (o != null)
                    return o;
                return NullValueRepresentation == NullValueRepresentation.DateTimeMinValue ? (object)DateTime.MinValue : null;
            }
            set
            {
                if (value == null || value == DBNull.Value || (value is string && ((string)value).Trim().Length == 0))
                    ViewState["Value"] = null;
                else
                {
                    DateTime date = value is DateTime ? (DateTime)value : Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                    ViewState["Value"] = date == DateTime.MinValue && AllowNull ? (object)null : Limit(date);
                }
            }
        }

        /// <summary>The date as shown in Format; NullDateLabel when empty.</summary>
        public string Text
        {
            get
            {
                object o = ViewState["Value"];
                return o == null ? NullDateLabel : ((DateTime)o).ToString(FormatString, CultureInfo.CurrentCulture);
            }
        }

        public bool IsEmpty()
        {
            return ViewState["Value"] == null;
        }

        public DateFormat Format
        {
            get { object o = ViewState["Format"]; return o == null ? DateFormat.Short : (DateFormat)o; }
            set { ViewState["Format"] = value; }
        }

        public NullValueRepresentation NullValueRepresentation
        {
            get { object o = ViewState["NullValueRepresentation"]; return o == null ? NullValueRepresentation.Null : (NullValueRepresentation)o; }
            set { ViewState["NullValueRepresentation"] = value; }
        }

        public bool AllowNull { get { return GetBool("AllowNull", true); } set { ViewState["AllowNull"] = value; } }
        public bool EnableKeyboardNavigation { get { return GetBool("EnableKeyboardNavigation", false); } set { ViewState["EnableKeyboardNavigation"] = value; } }
        public bool Section508Compliant { get { return GetBool("Section508Compliant", false); } set { ViewState["Section508Compliant"] = value; } }
        public bool FocusOnInitialization { get { return GetBool("FocusOnInitialization", false); } set { ViewState["FocusOnInitialization"] = value; } }

        public string NullDateLabel
        {
            get { return (string)ViewState["NullDateLabel"] ?? string.Empty; }
            set { ViewState["NullDateLabel"] = value; }
        }

        public DateTime MinDate
        {
            get { object o = ViewState["MinDate"]; return o == null ? DateTime.MinValue : (DateTime)o; }
            set { ViewState["MinDate"] = value; }
        }

        public DateTime MaxDate
        {
            get { object o = ViewState["MaxDate"]; return o == null ? DateTime.MaxValue : (DateTime)o; }
            set { ViewState["MaxDate"] = value; }
        }

        public BrowserTarget BrowserTarget
        {
            get { object o = ViewState["BrowserTarget"]; return o == null ? BrowserTarget.Auto : (BrowserTarget)o; }
            set { ViewState["BrowserTarget"] = value; }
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

        public DateChooserAutoPostBack AutoPostBack { get { return autoPostBack; } }
        public DateChooserClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        public CalendarLayout CalendarLayout { get { return calendarLayout ?? (calendarLayout = new CalendarLayout()); } }
        public Style DropDownStyle { get { return dropDownStyle ?? (dropDownStyle = new Style()); } }

        /// <summary>Sets an attribute written on the control's element.</summary>
        public void SetAttribute(string name, string value)
        {
            Attributes[name] = value;
        }

        private bool GetBool(string key, bool defaultValue)
        {
            object o = ViewState[key];
            return o == null ? defaultValue : (bool)o;
        }

        private string FormatString
        {
            get
            {
                switch (Format)
                {
                    case DateFormat.Long: return "g";
                    case DateFormat.DD_MM_YYYY: return "dd/MM/yyyy";
                    default: return "d";
                }
            }
        }

        private DateTime Limit(DateTime date)
        {
            if (date < MinDate) return MinDate;
            if (date > MaxDate) return MaxDate;
            return date;
        }

        protected virtual void OnValueChanged(WebDateChooserEventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        #region Postback
        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[UniqueID];
            changed = false;
            if (posted == null || !IsEnabled)
                return false;
            posted = posted.Trim();
            object old = ViewState["Value"];
            DateTime date;
            if (posted.Length == 0 || posted == NullDateLabel)
                ViewState["Value"] = AllowNull ? null : old;
            else if (DateTime.TryParseExact(posted, FormatString, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date)
                || DateTime.TryParse(posted, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                ViewState["Value"] = Limit(date);
            changed = !Equals(old, ViewState["Value"]);
            pendingOldValue = old;
            return changed;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            if (!changed)
                return;
            changed = false;
            WebDateChooserEventArgs e = new WebDateChooserEventArgs();
            OnValueChanged(e);
            if (e.Cancel)
                ViewState["Value"] = pendingOldValue;
        }
        #endregion

        #region Rendering
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null)
            {
                Page.RegisterRequiresPostBack(this);
                if (autoPostBack.ValueChanged)
                    Page.ClientScript.GetPostBackEventReference(this, string.Empty);
            }
        }

        /// <summary>
        /// This stub writes only a text input, with no drop-down calendar as the Infragistics
        /// WebDateChooser has. So CalendarLayout and DropDownStyle change nothing here.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Input; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            object o = ViewState["Value"];
            writer.AddAttribute(HtmlTextWriterAttribute.Value, o == null ? string.Empty : Text);
            if (o == null && NullDateLabel.Length > 0)
                writer.AddAttribute("placeholder", NullDateLabel);
            string change = clientSideEvents.ValueChanged ?? string.Empty;
            if (change.Length > 0 && !change.TrimEnd().EndsWith(";"))
                change += ";";
            if (autoPostBack.ValueChanged && Page != null)
                change += Page.ClientScript.GetPostBackEventReference(this, string.Empty) + ";";
            if (change.Length > 0)
                writer.AddAttribute("onchange", change);
            if (!string.IsNullOrEmpty(clientSideEvents.OnBlur))
                writer.AddAttribute("onblur", clientSideEvents.OnBlur);
            base.AddAttributesToRender(writer);
        }
        #endregion
    }

    /// <summary>Which changes of a WebDateChooser post the page back by themselves.</summary>
    public class DateChooserAutoPostBack
    {
        public bool ValueChanged { get; set; }
    }

    /// <summary>Client-side script of a WebDateChooser, run on its element's events.</summary>
    public class DateChooserClientSideEvents
    {
        /// <summary>Script run when the date changes.</summary>
        public string ValueChanged { get; set; }

        /// <summary>Script run when the chooser loses the focus.</summary>
        public string OnBlur { get; set; }

        /// <summary>Script run when the typed text is no date.</summary>
        public string InvalidDateEntered { get; set; }
    }

    /// <summary>How a WebDateChooser shows its date.</summary>
    public enum DateFormat
    {
        Short = 0,
        Long,
        DD_MM_YYYY
    }

    /// <summary>What Value gives for an empty WebDateChooser: Null (the default) or DateTime.MinValue.</summary>
    public enum NullValueRepresentation
    {
        Null = 0,
        DateTimeMinValue
    }

    /// <summary>Markup a control writes: chosen from the browser, or rich, or plain HTML.</summary>
    public enum BrowserTarget
    {
        Auto = 0
    }
}
