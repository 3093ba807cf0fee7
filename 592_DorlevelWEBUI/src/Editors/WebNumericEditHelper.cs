/*
 * Extension methods that set number formatting on Infragistics numeric editors. They apply a
 * decimal-digit format from PrintHelper, choose minimum decimal places from NDSZeroType, or strip
 * thousands grouping.
 */
using System.Web;

using System.Web.UI;
using System.ComponentModel.Design;
using System.Web.UI.WebControls;


using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Data;



namespace Dorlevel.WEB.UI.Editors
{
    internal static class WebNumericEditHelper
    {
        public static void SetDecimal(this WebNumericEdit edit, int decimalDigit)
        {

            edit.NumberFormat = Dorlevel.Core.UI.PrintHelper.GetNumberFormatInfo(decimalDigit);
        }
        public static void SetNDSZeroType(this RCNumericEdit edit)
        {
            var ndsZero = edit.NDSZeroType;
            // When NDSZeroType is its default value, MinDecimalPlaces.Default is used. Otherwise
            // the zero value of MinDecimalPlaces is used.
            edit.MinDecimalPlaces = ndsZero == default(NDSZeroType) ? MinDecimalPlaces.Default : default(MinDecimalPlaces);

        }


        public static void WithoutGroupSeperator(this RCNumericEdit edit)
        {
            var numberFormatInfo = Dorlevel.Core.UI.PrintHelper.GetNumberFormatInfo(0);
            // Clearing the separator and setting the group sizes to {0} work together, so digits
            // are written ungrouped. For example, 1234567 prints as "1234567".
            numberFormatInfo.NumberGroupSeparator = "";

            numberFormatInfo.NumberGroupSizes = new int[] { 0 };

            edit.NumberFormat = numberFormatInfo;
        }
    }
}
