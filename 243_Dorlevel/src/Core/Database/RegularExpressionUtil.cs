/*
 * Turns the operator and aggregate enums into the SQL-like text that RegularComparisonExpression
 * and RegularAggregateExpression paste into their expressions. The results are plain strings
 * joined by concatenation. For example, a comparison on field Price with Great and value 5 becomes
 * "(Price > 5)", and Sum on Amount becomes "(Sum(Amount))". Any enum value not handled by a switch
 * throws NotImplementedException.
 */
using System;

namespace Dorlevel.Core.Database
{
    public static class RegularExpressionUtil
    {
        /// <summary>
        /// The keyword constants carry a space on each side so they can be joined straight onto
        /// other text without adding separators.
        /// </summary>
        public const string ANDSTR = " AND ";
        public const string ORSTR = " OR ";
        public const string NOTSTR = " NOT ";
        public const string CONVERTSTR = " CONVERT ";
        public const string LENSTR = " LEN ";
        public const string ISNULLSTR = " ISNULL ";
        public const string IFSTR = " IIF ";
        public const string TRIMSTR = " TRIM ";
        public const string SUBSTRINGSTR = " SUBSTRING ";

        /// <summary>
        /// Operator strings are padded with spaces because the comparison expression concatenates
        /// the field, this text and the value with no separator of its own.
        /// </summary>
        public static string AsExpression(this ComparisonOperator comparisonOperator)
        {
            switch (comparisonOperator)
            {
                case ComparisonOperator.Less:
                    return " < ";
                case ComparisonOperator.Great:
                    return " > ";
                case ComparisonOperator.LessOrEqual:
                    return " <= ";
                case ComparisonOperator.GreatOrEqual:
                    return " >= ";
                case ComparisonOperator.NotEqual:
                    return " <> ";
                case ComparisonOperator.Equal:
                    return " = ";
                case ComparisonOperator.Like:
                    return " LIKE ";
                case ComparisonOperator.In:
                    return " IN ";
                // Reached by any enum value without a case, including a numeric value cast to the
                // enum type that names no member.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Uses the same padding as the comparison operators, so it can sit between two operands
        /// without further formatting.
        /// </summary>
        public static string AsExpression(this ArithmeticOperator arithmeticOperator)
        {
            switch (arithmeticOperator)
            {
                case ArithmeticOperator.Addition:
                    return " + ";
                case ArithmeticOperator.Subtraction:
                    return " - ";
                case ArithmeticOperator.Multiplication:
                    return " * ";
                case ArithmeticOperator.Division:
                    return " / ";
                case ArithmeticOperator.Modulus:
                    return " % ";
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Aggregate names are returned without padding because the aggregate expression puts the
        /// field in parentheses right after the name, as in "Avg(Price)".
        /// </summary>
        public static string AsExpression(this AggregateType aggregateType)
        {
            switch (aggregateType)
            {
                case AggregateType.Sum:
                    return "Sum";
                case AggregateType.Avg:
                    return "Avg";
                case AggregateType.Min:
                    return "Min";
                case AggregateType.Max:
                    return "Max";
                case AggregateType.Count:
                    return "Count";
                // StandardDeviation and Variance map to the short forms StDev and Var rather than
                // to their enum names.
                case AggregateType.StandardDeviation:
                    return "StDev";
                case AggregateType.Variance:
                    return "Var";
                default:
                    throw new NotImplementedException();
            }
        }

    }
}
