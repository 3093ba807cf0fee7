/*
 * Concrete expression attribute that keeps the expression text and its result type given at
 * construction, and returns them through the base class's template methods.
 */
using System;
using Dorlevel.Core.UI;

namespace Dorlevel.Database.DAL
{
    public class DALColumnExpressionAttribute : ColumnExpressionAttribute
    {
        private string fExpression;
        private Type fExpressionType;

        protected override string DoGetExpression()
        {
            return fExpression;
        }

        protected override Type DoGetExpressionType()
        {
            return fExpressionType;
        }

        public DALColumnExpressionAttribute(int index, string dbFieldName,
            Type dbFieldExpressionType, string expression)
            : base(index, dbFieldName)
        {            
            // Trim runs right away, so a null expression fails here, before CheckAttributeValue
            // could report it as empty.
            this.fExpression = expression.Trim();
            fExpressionType = dbFieldExpressionType;
        }                
    }
}
