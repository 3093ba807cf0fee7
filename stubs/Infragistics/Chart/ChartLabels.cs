// Part of the stand-in for the Infragistics chart (not served by any registry here): fills the
// label tokens of the chart's format strings, as the project's callers write them
// ("<DATA_VALUE:0.##>", "<ITEM_LABEL>", "<SERIES_LABEL>", or a key of the chart's LabelHash).
using System;
using System.Collections;
using System.Globalization;
using System.Text;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Core
{
    internal static class ChartLabels
    {
        /// <summary>
        /// Replaces each &lt;NAME&gt; or &lt;NAME:format&gt; token: a LabelHash entry that is an
        /// IRenderLabel gives its text for the context, a context value is written with the format,
        /// and an unknown token stays as it is.
        /// </summary>
        public static string Format(string format, Hashtable context, Hashtable labelHash)
        {
            if (string.IsNullOrEmpty(format))
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            while (pos < format.Length)
            {
                int open = format.IndexOf('<', pos);
                int close = open < 0 ? -1 : format.IndexOf('>', open + 1);
                if (open < 0 || close < 0)
                {
                    sb.Append(format, pos, format.Length - pos);
                    break;
                }
                sb.Append(format, pos, open - pos);
                string token = format.Substring(open + 1, close - open - 1);
                string name = token, valueFormat = null;
                int colon = token.IndexOf(':');
                if (colon >= 0)
                {
                    name = token.Substring(0, colon);
                    valueFormat = token.Substring(colon + 1);
                }
                object renderer = labelHash == null ? null : labelHash[name];
                if (renderer is IRenderLabel)
                    sb.Append(((IRenderLabel)renderer).ToString(context));
                else if (context != null && context.ContainsKey(name))
                    sb.Append(FormatValue(context[name], valueFormat));
                else
                    sb.Append(format, open, close - open + 1);
                pos = close + 1;
            }
            return sb.ToString();
        }

        public static string FormatValue(object value, string valueFormat)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            if (!string.IsNullOrEmpty(valueFormat) && value is IFormattable)
                return ((IFormattable)value).ToString(valueFormat, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
