/*
 * Converts a column to text of up to 30 characters inside the SQL and rewrites a separator to the
 * current .NET culture's decimal separator. On MSSQL with a comma culture, 12.5 becomes '12,5';
 * the Oracle form replaces commas instead of dots.
 */
using System;
using System.Globalization;

namespace Dorlevel.Database
{
    public sealed class RCDBCast : DBSQLStatement
    {
        private String fFieldName;

        public RCDBCast(String fieldName) : base()
        {
            fFieldName = fieldName;
        }

        protected override string GetMSSQL()
        {
            return "REPLACE(CONVERT(VARCHAR(30),"
                   + fFieldName + "),"
                   + "'.'" + ",'" + NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "')";
        }

        protected override string GetOraSQL()
        {
            return "REPLACE(CAST(" + fFieldName + " AS VARCHAR2(30)),"
                   + "','" + ",'" + NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "')";
        }
    }
}
