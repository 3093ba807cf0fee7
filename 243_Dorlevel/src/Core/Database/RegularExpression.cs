using System;
using System.Runtime.Serialization;

namespace Dorlevel.Core.Database
{
    /// <summary>
    /// Base of the filter expression builders. GetExpression must be overridden, because the base
    /// version always throws.
    /// </summary>
    public abstract class RegularExpression 
    {
        /// <summary>
        /// Field name can written with table name. for example : Header.Meta
        /// </summary>
        [DataMember]
        protected string fFieldName = null;

        /// <summary>
        /// Field name of expression
        /// </summary>
        public string FieldName 
        {
            get { return fFieldName; }
        }

        /// <summary>
        /// Constructor for expression
        /// </summary>
        /// <param name="fieldName"></param>
        public RegularExpression(string fieldName)
        {
            fFieldName = fieldName;
        }

        /// <summary>
        /// Virtual Expression gets function.
        /// </summary>
        /// <returns></returns>
        public virtual string GetExpression()
        {
            // Calling this on a type that does not override it fails at run time, not at compile
            // time.
            throw new NotImplementedException();
        }

    }

    public class RegularComparisonExpression : RegularExpression
    {
        /// <summary>
        /// Comparison operator ( eq = ".Eq", less = ".Less", ...)
        /// </summary>
        [DataMember]
        protected ComparisonOperator fComparisonOperator;

        /// <summary>
        /// Value of the expression
        /// </summary>
        [DataMember]
        protected Object fValue = null;

        public ComparisonOperator ComparisonOperator
        {
            get { return fComparisonOperator; }
        }

        public Object Value
        {
            get { return fValue; }
        }

        public RegularComparisonExpression(String fieldName,
            ComparisonOperator comparisonOperator,
            Object value) :
            base(fieldName)
        {
            fComparisonOperator = comparisonOperator;
            fValue = value;
        }

        public override string GetExpression()
        {
            // The value is appended in its ToString form, with no quoting or escaping added here.
            // For example field "Qty", GreatOrEqual and 5 give "(Qty >= 5)".
            return "(" + FieldName + fComparisonOperator.AsExpression() + fValue + ")";
        }


    }


    public class RegularAggregateExpression : RegularExpression
    {
        /// <summary>
        /// Sum, Max, Min or Avg
        /// </summary>
        [DataMember]
        protected AggregateType fAggregateType;

        public AggregateType AggregateType
        {
            get { return fAggregateType; }
        }

        public RegularAggregateExpression(String fieldName,
            AggregateType aggregateType)
            : base(fieldName)
        {
            fAggregateType = aggregateType;
        }

        public override string GetExpression()
        {
            // Sum over "Amount" gives "(Sum(Amount))". The outer parentheses keep the result
            // usable as one operand when joined with other expressions.
            return "(" + RegularExpressionUtil.AsExpression(fAggregateType) + "(" + fFieldName + ")" + ")";
        }


    }
}
