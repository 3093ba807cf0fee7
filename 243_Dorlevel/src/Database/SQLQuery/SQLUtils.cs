/*
 * Helpers for building SQL text. The two AsSQL extension methods turn an operator or sort enum
 * into its SQL keyword, and both throw NotImplementedException for any value without a case.
 * Operator strings include their surrounding spaces so callers can join operands directly. IsNull
 * and IsNotNull map to IS and IS NOT alone, so the NULL operand (see NULLSTR) must follow.
 * GetTableName builds a FROM entry from a trimmed table name and an optional alias, and adds a
 * with(nolock) hint only for MSSQL.
 */
using System;
using Dorlevel.Core;
namespace Dorlevel.Database.SQLQuery
{
    /// <summary>
    /// Helper class for SQLQuery operations
    /// </summary>
    public static class SQLUtils
    {
        /// <summary>
        /// Separators and join keywords keep their padding spaces, so they can be put between
        /// identifiers without extra spacing.
        /// </summary>
        public const string FIELD_SEP = ", ";
        public const string ORSTR = " Or ";
        public const string ANDSTR = " And ";
        public const string NULLSTR = " NULL ";

        public const string TBLALIAS_SEP = "T";
        public const string INNER_JOIN_STR = " INNER JOIN ";
        public const string LEFT_OUTER_JOIN_STR = " LEFT OUTER JOIN ";
        public const string RELATION_STR = " ON ";

        public const SQLSortType DEFAULT_SORT_DIRECTION = SQLSortType.Ascending;
        /// <summary>
        /// Returns appropriate row number field for the database type
        /// </summary>
        public const string MS_ROWNUMBER_FIELD_NAME = "ROWNUMBER";

        public static string AsSQL(this SQLOperator sqlOperator)
        {
            switch (sqlOperator)
            {
                // Each returned string is padded on both sides. For example, Equal gives " = ", so
                // "A" + op + "1" reads "A = 1".
                case SQLOperator.Equal:
                    return " = ";
                case SQLOperator.Less:
                    return " < ";
                case SQLOperator.Great:
                    return " > ";
                case SQLOperator.BitwiseAnd:
                    return " & ";
                case SQLOperator.BitwiseOr:
                    return " | ";
                case SQLOperator.LessOrEqual:
                    return " <= ";
                case SQLOperator.GreatOrEqual:
                    return " >= ";
                case SQLOperator.IsNull:
                    return " IS ";
                case SQLOperator.IsNotNull:
                    return " IS NOT ";
                case SQLOperator.NotEqual:
                    return " <> ";
                // All four map to the same text, so this mapping alone doesn't tell these
                // operators apart.
                case SQLOperator.Like:
                case SQLOperator.StartsWith:
                case SQLOperator.EndsWith:
                case SQLOperator.Contains:
                    return " LIKE ";
                // The four negated pattern operators share NOT LIKE, so the wildcard placement
                // must come from the value.
                case SQLOperator.NotLike:
                case SQLOperator.DoesNotStartWith:
                case SQLOperator.DoesNotEndWith:
                case SQLOperator.DoesNotContain:
                    return " NOT LIKE ";
                case SQLOperator.In:
                    return " IN ";
                case SQLOperator.NotIn:
                    return " NOT IN ";
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Has a trailing space but no leading one, and AsSQL(SQLSortType) returns ASC or DESC with
        /// no spaces.
        /// </summary>
        public const string ORDER_BY = "ORDER BY ";

        public static string AsSQL(this SQLSortType sqlSort)
        {
            switch (sqlSort)
            {
                case SQLSortType.Ascending:
                    return "ASC";
                case SQLSortType.Descending:
                    return "DESC";
                default:
                    throw new NotImplementedException();
            }
        }

        public static string GetTableName(DataBaseType dbType, string tableName, string alias)
        {
            // A null tableName throws here.
            string fullName = (tableName.Trim());

            // The alias is added only when it is assigned, separated by a single space.
            if (RCCoreLib.Assigned(alias))
                fullName += @" " + alias;
            switch (dbType)
            {
                // For example, (MSSQL, "ORDERS ", "T1") gives "ORDERS T1 with(nolock)", while any
                // other database type gives "ORDERS T1".
                case DataBaseType.MSSQL:
                    return fullName + " with(nolock)";
                default:
                    return fullName;
            }
        }
    }
}
