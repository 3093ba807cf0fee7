// Stand-in for Infragistics.WebUI.WebDataInput.WebNumericEdit, WebCurrencyEdit and WebPercentEdit (Infragistics
// NetAdvantage web controls, not served by any registry here): only the members this project calls. The value
// is kept as a number of the DataMode's type, limited to MinValue..MaxValue, and shown with NumberFormat.
using System;
using System.Globalization;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebDataInput
{
    public class WebNumericEdit : WebTextEdit
    {
        private NumberFormatInfo numberFormat;

        public NumericDataMode DataMode
        {
            get { object o = ViewState["DataMode"]; return o == null ? NumericDataMode.Double : (NumericDataMode)o; }
            set { ViewState["DataMode"] = value; }
        }

        public double MinValue
        {
            get { object o = ViewState["MinValue"]; return o == null ? -double.MaxValue : (double)o; }
            set { ViewState["MinValue"] = value; }
        }

        public double MaxValue
        {
            get { object o = ViewState["MaxValue"]; return o == null ? double.MaxValue : (double)o; }
            set { ViewState["MaxValue"] = value; }
        }

        public virtual MinDecimalPlaces MinDecimalPlaces
        {
            get { object o = ViewState["MinDecimalPlaces"]; return o == null ? default(MinDecimalPlaces) : (MinDecimalPlaces)o; }
            set { ViewState["MinDecimalPlaces"] = value; }
        }

        public virtual HorizontalAlign HorizontalAlign
        {
            get { object o = ViewState["HorizontalAlign"]; return o == null ? HorizontalAlign.NotSet : (HorizontalAlign)o; }
            set { ViewState["HorizontalAlign"] = value; }
        }

        /// <summary>Separators and the most decimal digits of the shown number; the page culture's by default.</summary>
        public NumberFormatInfo NumberFormat
        {
            get { return numberFormat ?? (numberFormat = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone()); }
            set { numberFormat = value; }
        }

        #region Value
        /// <summary>The number, boxed as the DataMode's type; null when empty. Strings are read in the invariant culture.</summary>
        public override object Value
        {
            get
            {
                object o = ViewState["NumericValue"];
                return o == null ? null : ToDataMode((double)o);
            }
            set
            {
                if (value == null || value == DBNull.Value || (value is string && ((string)value).Trim().Length == 0))
                    ViewState["NumericValue"] = null;
                else if (value is string)
                    ViewState["NumericValue"] = Limit(double.Parse((string)value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture));
                else
                    ViewState["NumericValue"] = Limit(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            }
        }

        public double ValueDouble
        {
            get { object o = ViewState["NumericValue"]; return o == null ? 0 : (double)o; }
            set { Value = value; }
        }

        public int ValueInt
        {
            get { return Convert.ToInt32(ValueDouble); }
        }

        public short ValueShort
        {
            get { return Convert.ToInt16(ValueDouble); }
        }

        public byte ValueByte
        {
            get { return Convert.ToByte(ValueDouble); }
            set { Value = value; }
        }

        public override string Text
        {
            get { return GetClientText(); }
            set { SetClientText(value); }
        }

        internal override string GetClientText()
        {
            object o = ViewState["NumericValue"];
            if (o == null)
                return string.Empty;
            int maxDecimals = IsWholeNumber ? 0 : NumberFormat.NumberDecimalDigits;
            double d = IsWholeNumber ? Math.Round((double)o) : (double)o;
            string text = d.ToString("N" + maxDecimals, NumberFormat);
            int minDecimals = ShownMinDecimals(maxDecimals);
            if (maxDecimals > minDecimals)
            {
                string sep = NumberFormat.NumberDecimalSeparator;
                int point = text.LastIndexOf(sep, StringComparison.Ordinal);
                if (point >= 0)
                {
                    int keep = point + sep.Length + minDecimals;
                    int end = text.Length;
                    while (end > keep && text[end - 1] == '0')
                        end--;
                    if (end == point + sep.Length)
                        end = point;
                    text = text.Substring(0, end);
                }
            }
            return text;
        }

        /// <summary>Reads text as typed in the browser (the number format's separators); text that is no number empties the editor.</summary>
        protected override void SetClientText(string text)
        {
            double d;
            if (text == null || text.Trim().Length == 0)
                ViewState["NumericValue"] = null;
            else if (double.TryParse(text, NumberStyles.Number, NumberFormat, out d) || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                ViewState["NumericValue"] = Limit(d);
            else
                ViewState["NumericValue"] = null;
        }

        private int ShownMinDecimals(int maxDecimals)
        {
            MinDecimalPlaces min = MinDecimalPlaces;
            if (min == MinDecimalPlaces.Default || min == MinDecimalPlaces.MatchMaxDecimalPlaces)
                return maxDecimals;
            if (min == MinDecimalPlaces.Auto)
                return 0;
            return Math.Max(0, Math.Min((int)min, maxDecimals));
        }

        private bool IsWholeNumber
        {
            get
            {
                NumericDataMode mode = DataMode;
                return mode != NumericDataMode.Double && mode != NumericDataMode.Single && mode != NumericDataMode.Decimal;
            }
        }

        private double Limit(double d)
        {
            if (IsWholeNumber)
                d = Math.Round(d);
            if (d < MinValue)
                d = MinValue;
            if (d > MaxValue)
                d = MaxValue;
            if (DataMode == NumericDataMode.IntegerPositive && d < 0)
                d = 0;
            return d;
        }

        private object ToDataMode(double d)
        {
            switch (DataMode)
            {
                case NumericDataMode.Single: return (float)d;
                case NumericDataMode.Decimal: return (decimal)d;
                case NumericDataMode.Int64: return Convert.ToInt64(d);
                case NumericDataMode.UInt64: return Convert.ToUInt64(d);
                case NumericDataMode.Int32:
                case NumericDataMode.IntegerPositive: return Convert.ToInt32(d);
                case NumericDataMode.UInt32: return Convert.ToUInt32(d);
                case NumericDataMode.Int16: return Convert.ToInt16(d);
                case NumericDataMode.UInt16: return Convert.ToUInt16(d);
                case NumericDataMode.SByte: return Convert.ToSByte(d);
                case NumericDataMode.Byte: return Convert.ToByte(d);
                default: return d;
            }
        }
        #endregion
    }

    /// <summary>
    /// Empty here, so the value is shown as a plain number without a currency symbol, unlike the
    /// Infragistics WebCurrencyEdit, which formats it as currency.
    /// </summary>
    public class WebCurrencyEdit : WebNumericEdit
    {
    }

    /// <summary>
    /// Empty here, so the value is shown as a plain number without a percent sign, unlike the
    /// Infragistics WebPercentEdit, which shows one.
    /// </summary>
    public class WebPercentEdit : WebNumericEdit
    {
    }
}
