using System;
using System.Text;
using System.Globalization;
using System.Data;
using Dorlevel.Core;

namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// Database column expression offers an expression to Register Table Manager to query value of the source field by mapping operations is defined by this attribute.
    /// </summary>
    public class RTMColumnExpressionAttribute:NECODALPropertyAttribute
    {
        public const string RTMID = "RTMColumnExpressionAttribute";

        /// <summary>
        /// Creates RTM expression object as virtual 
        /// </summary>
        /// <param name="index"></param>
        /// <param name="dbFieldName"></param>
        public RTMColumnExpressionAttribute(int index, string dbFieldName) : base(index, dbFieldName, false, true)
        {
            // Set after the base constructor runs, so the column is always virtual.
            this.fIsVirtual = true;
        }
        public override void SetColumnExtraInformation(System.Data.PropertyCollection propertyCollection)
        {
            base.SetColumnExtraInformation(propertyCollection);
            // Marks the column so it can be recognised as an RTM expression column.
            propertyCollection[RTMID] = true;
        }
        /// <summary>
        /// Strings and chars are quoted with ', DateTime values with #, and everything else is
        /// written bare.
        /// </summary>
        private static string GetFieldChar(Type fieldType)
        {
            if (fieldType.Equals(typeof(char)) || fieldType.Equals(typeof(string)))
                return "'";
            if (fieldType.Equals(typeof(DateTime)))
                return "#";
            return string.Empty;
        }
        /// <summary>
        /// Returns expression for querying. This expression get task value to Regirter Table Manager application according sourceFieldValues and caseValues.
        /// </summary>
        /// <param name="sourceFieldName"></param>
        /// <param name="oldValues"></param>
        /// <param name="newValues"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string GetKeyValueExpression(string sourceFieldName, Array oldValues, Array newValues, object defaultValue)
        {
            // Builds nested IIf calls. Field S, old [1,2], new ["a","b"], default "x" gives
            // IIf([S]=1,'a',IIf([S]=2,'b','x')).
            StringBuilder sb = new StringBuilder();

            // Quote chars come from the first element only, so both arrays must be non-empty with
            // one element type. newValues needs at least as many items as oldValues.
            string oldValueFieldChar = GetFieldChar(oldValues.GetValue(0).GetType());
            string newValueFieldChar = GetFieldChar(newValues.GetValue(0).GetType());

            for (int i = 0; i < oldValues.Length; i++)
            {
                sb.Append("IIf([" + sourceFieldName + "]=");
                sb.Append(oldValueFieldChar);
                // Invariant culture keeps number and date text independent of the machine locale.
                sb.Append(Convert.ToString(oldValues.GetValue(i), CultureInfo.InvariantCulture));
                sb.Append(oldValueFieldChar);
                sb.Append(",");
                sb.Append(newValueFieldChar);
                sb.Append(Convert.ToString(newValues.GetValue(i), CultureInfo.InvariantCulture));
                sb.Append(newValueFieldChar);
                sb.Append(",");
            }

            sb.Append(newValueFieldChar);
            sb.Append(Convert.ToString(defaultValue, CultureInfo.InvariantCulture));
            sb.Append(newValueFieldChar);

            // One closing parenthesis for each IIf opened.
            for (int i = 0; i < oldValues.Length; i++)
                sb.Append(")");
            return sb.ToString();
        }

        /// <summary>
        /// Returns expression for querying. This expression gets task value to Register Table Manager application according to sourceFieldName and caseValues.
        /// DefauktColumn is table field name.
        /// </summary>
        /// <param name="sourceFieldName"></param>
        /// <param name="oldValues"></param>
        /// <param name="newValues"></param>
        /// <param name="defaultColumn"></param>
        /// <returns></returns>
        public static string GetKeyValueExpressionByDefaultColumn(string sourceFieldName, Array oldValues, Array newValues, string defaultColumn)
        {
            // Same as GetKeyValueExpression, except that the fallback is a column: default column
            // D gives IIf([S]=1,'a',[D]).
            StringBuilder sb = new StringBuilder();

            string oldValueFieldChar = GetFieldChar(oldValues.GetValue(0).GetType());
            string newValueFieldChar = GetFieldChar(newValues.GetValue(0).GetType());

            for (int i = 0; i < oldValues.Length; i++)
            {
                sb.Append("IIf([" + sourceFieldName + "]=");
                sb.Append(oldValueFieldChar);
                sb.Append(Convert.ToString(oldValues.GetValue(i), CultureInfo.InvariantCulture));
                sb.Append(oldValueFieldChar);
                sb.Append(",");
                sb.Append(newValueFieldChar);
                sb.Append(Convert.ToString(newValues.GetValue(i), CultureInfo.InvariantCulture));
                sb.Append(newValueFieldChar);
                sb.Append(",");
            }

            // The default column is bracketed as a field reference and is not quoted.
            sb.Append("[" + defaultColumn + "]");

            for (int i = 0; i < oldValues.Length; i++)
                sb.Append(")");
            return sb.ToString();
        }
    }
}
