// Stand-in for Infragistics.WebUI.WebDataInput.WebDateTimeEdit (Infragistics NetAdvantage web controls, not
// served by any registry here): only the members this project calls. The value is a date limited to
// MinValue..MaxValue, edited as text in EditModeFormat.
using System;
using System.Globalization;
using System.Xml;

namespace Infragistics.WebUI.WebDataInput
{
    public class WebDateTimeEdit : WebTextEdit
    {
        public DateDataMode DataMode
        {
            get { object o = ViewState["DataMode"]; return o == null ? DateDataMode.Date : (DateDataMode)o; }
            set { ViewState["DataMode"] = value; }
        }

        /// <summary>
        /// This stub stores DisplayModeFormat but never uses it: the text is always in
        /// EditModeFormat, whereas the library shows DisplayModeFormat while the editor is not
        /// being edited.
        /// </summary>
        public virtual string DisplayModeFormat
        {
            get { return (string)ViewState["DisplayModeFormat"] ?? "d"; }
            set { ViewState["DisplayModeFormat"] = value; }
        }

        public string EditModeFormat
        {
            get { return (string)ViewState["EditModeFormat"] ?? "d"; }
            set { ViewState["EditModeFormat"] = value; }
        }

        public DateTime MinValue
        {
            get { object o = ViewState["MinValue"]; return o == null ? DateTime.MinValue : (DateTime)o; }
            set { ViewState["MinValue"] = value; }
        }

        public DateTime MaxValue
        {
            get { object o = ViewState["MaxValue"]; return o == null ? DateTime.MaxValue : (DateTime)o; }
            set { ViewState["MaxValue"] = value; }
        }

        /// <summary>When true, text that is no date keeps the last good date instead of emptying the editor.</summary>
        public bool UseLastGoodDate
        {
            get { object o = ViewState["UseLastGoodDate"]; return o != null && (bool)o; }
            set { ViewState["UseLastGoodDate"] = value; }
        }

        /// <summary>The date: a DateTime, or its XML string in XmlString mode; null when empty.</summary>
        public override object Value
        {
            get
            {
                object o = ViewState["DateValue"];
                if (o == null)
                    return null;
                return DataMode == DateDataMode.XmlString ? (object)XmlConvert.ToString((DateTime)o, XmlDateTimeSerializationMode.Unspecified) : o;
            }
            set
            {
                if (value == null || value == DBNull.Value || (value is string && ((string)value).Trim().Length == 0))
                    ViewState["DateValue"] = null;
                else if (value is DateTime)
                    ViewState["DateValue"] = Limit((DateTime)value);
                else if (value is string)
                    ViewState["DateValue"] = Limit(ParseDate((string)value));
                else
                    ViewState["DateValue"] = Limit(Convert.ToDateTime(value, CultureInfo.CurrentCulture));
            }
        }

        /// <summary>The date; DateTime.MinValue when empty.</summary>
        public DateTime Date
        {
            get { object o = ViewState["DateValue"]; return o == null ? DateTime.MinValue : (DateTime)o; }
            set { Value = value; }
        }

        public override string Text
        {
            get { return GetClientText(); }
            set { SetClientText(value); }
        }

        internal override string GetClientText()
        {
            object o = ViewState["DateValue"];
            return o == null ? string.Empty : ((DateTime)o).ToString(EditModeFormat, CultureInfo.CurrentCulture);
        }

        protected override void SetClientText(string text)
        {
            DateTime date;
            if (text == null || text.Trim().Length == 0)
                ViewState["DateValue"] = null;
            else if (DateTime.TryParseExact(text.Trim(), EditModeFormat, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                ViewState["DateValue"] = Limit(date);
            else if (!UseLastGoodDate)
                ViewState["DateValue"] = null;
        }

        private static DateTime ParseDate(string text)
        {
            DateTime date;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                return date;
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        private DateTime Limit(DateTime date)
        {
            if (date < MinValue)
                return MinValue;
            if (date > MaxValue)
                return MaxValue;
            return date;
        }
    }
}
