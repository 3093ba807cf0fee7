using System;
using Dorlevel.Data;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Writes numbers as the user's NDS settings say: the NDS gives the decimal digits of each
    /// number kind, and its zero type whether those decimals are always shown ('0') or trailing
    /// zeros dropped ('#').
    /// </summary>
    public static class PrintHelper
    {
        public static string Print(double value, NDS nds, NDSType ndsType)
        {
            char zeroFormat = nds.ZeroType == NDSZeroType.nztShowExact ? '0' : '#';
            return value.ToString("#,##0." + new string(zeroFormat, nds[ndsType]));
        }

        /// <summary>
        /// Writes the value with the given decimal digits, as GetNumberFormat gives them.
        /// </summary>
        public static string Print(double value, int decimalDigits, bool useGrouping, NDSZeroType zeroType)
        {
            return value.ToString(GetNumberFormat(decimalDigits, useGrouping, zeroType));
        }

        public static string Print(decimal value, int decimalDigits, bool useGrouping, NDSZeroType zeroType)
        {
            return value.ToString(GetNumberFormat(decimalDigits, useGrouping, zeroType));
        }

        /// <summary>
        /// Format string of a number with the given decimal digits, as Print writes it: with
        /// grouping "#,##0", then the decimals as '0' (nztShowExact) or '#' (trailing zeros dropped).
        /// </summary>
        public static string GetNumberFormat(int decimalDigits, bool useGrouping, NDSZeroType zeroType)
        {
            string result = useGrouping ? "#,##0" : "0";
            if (decimalDigits > 0)
                result += "." + new string(zeroType == NDSZeroType.nztShowExact ? '0' : '#', decimalDigits);
            return result;
        }

        /// <summary>
        /// The current culture's number format with the given decimal digits; a copy the caller may change.
        /// </summary>
        public static System.Globalization.NumberFormatInfo GetNumberFormatInfo(int decimalDigits)
        {
            var result = (System.Globalization.NumberFormatInfo)System.Globalization.NumberFormatInfo.CurrentInfo.Clone();
            result.NumberDecimalDigits = decimalDigits;
            return result;
        }

        /// <summary>
        /// The date in the current culture's short date pattern.
        /// </summary>
        public static string PrintAsShortDate(DateTime value)
        {
            return value.ToShortDateString();
        }
    }
}
