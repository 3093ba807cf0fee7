using System;
using System.Data;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    /// <summary>
    /// Reads a column of a cash data row as a plain value: a missing row, a missing column or a
    /// DBNull gives the type's empty value (or the given default for a char).
    /// </summary>
    public static class RCControlHelper
    {
        private static object GetDCValue(DataRow aRow, string aColumn)
        {
            if (aRow == null || !aRow.Table.Columns.Contains(aColumn) || aRow.IsNull(aColumn))
                return null;
            return aRow[aColumn];
        }

        public static string GetDCStringValue(DataRow aRow, string aColumn)
        {
            object value = GetDCValue(aRow, aColumn);
            return value == null ? string.Empty : Convert.ToString(value).Trim();
        }

        public static double GetDCDoubleValue(DataRow aRow, string aColumn)
        {
            object value = GetDCValue(aRow, aColumn);
            return value == null ? 0 : Convert.ToDouble(value);
        }

        public static int GetDCIntValue(DataRow aRow, string aColumn)
        {
            object value = GetDCValue(aRow, aColumn);
            return value == null ? 0 : Convert.ToInt32(value);
        }

        public static char GetDCCharValue(DataRow aRow, string aColumn, char aDefault)
        {
            string value = GetDCStringValue(aRow, aColumn);
            return value.Length == 0 ? aDefault : value[0];
        }

        public static DateTime GetDCDateValue(DataRow aRow, string aColumn)
        {
            object value = GetDCValue(aRow, aColumn);
            return value == null ? DateTime.MinValue : Convert.ToDateTime(value);
        }

        /// <summary>The edit's number; an empty (or missing) edit gives 0.</summary>
        public static double GetRCNEDoubleValue(Dorlevel.WEB.UI.Editors.RCNumericEdit aEdit)
        {
            return aEdit == null || aEdit.GetValue() == null ? 0 : aEdit.ValueDouble;
        }

        /// <summary>The edit's text, trimmed; an empty (or missing) edit gives an empty string.</summary>
        public static string GetRCTEStringValue(Dorlevel.WEB.UI.Editors.RCTextEdit aEdit)
        {
            return aEdit == null || aEdit.GetValue() == null ? string.Empty : Convert.ToString(aEdit.GetValue()).Trim();
        }

        /// <summary>The chooser's date; an empty (or missing) chooser gives DateTime.MinValue.</summary>
        public static DateTime GetRCDCDateValue(Dorlevel.WEB.UI.Editors.RCDateChooser aEdit)
        {
            return aEdit == null || aEdit.GetValue() == null ? DateTime.MinValue : Convert.ToDateTime(aEdit.GetValue());
        }
    }
}
