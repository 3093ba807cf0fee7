/*
 * Abstract base for a property whose column value is computed from an expression rather than
 * stored. It calls the base constructor as not auto-incremental and read-only, and marks itself
 * virtual. Subclasses supply the expression and its result type through the two template methods.
 * The validation check adds a rule that both must be assigned, on top of the base checks on index
 * and field name.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Resource.Common;

namespace Dorlevel.Database.DAL
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public abstract class ColumnExpressionAttribute : NECODALPropertyAttribute, ICheckAttribute
    {
        protected abstract string DoGetExpression();
        protected abstract Type DoGetExpressionType();
        public string Expression { get { return DoGetExpression(); } }
        public Type ExpressionType { get { return DoGetExpressionType(); } }

        public ColumnExpressionAttribute(int index, string dbFieldName)
            : base(index, dbFieldName, false, true)
        {
            // Being virtual makes SetColumnExtraInformation add the virtual key to the column's
            // properties.
            fIsVirtual = true;
        }

        public override void CheckAttributeValue()
        {
            base.CheckAttributeValue();

            // These checks read through the abstract getters, so they check whatever the subclass
            // returns at check time.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(this.Expression),
                typeof(RCException<ColumnExpressionAttribute>),
                TextResource.CantBeEmpty("DALColumnExpressionAttribute.Expression"));
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(this.ExpressionType),
                typeof(RCException<ColumnExpressionAttribute>),
                TextResource.CantBeEmpty("DALColumnExpressionAttribute.ExpressionType"));
        }
    }
}
