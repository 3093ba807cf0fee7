/*
 * A column expression attribute maps the values of a source field onto the values of a DBEnum
 * class. It creates the enum class lazily from its type and converts the enum values to their
 * underlying integral type. It then builds a nested IIf expression that returns the enum value
 * matching the field and otherwise the default. For example, object values "A" and "B" with enum
 * values 1 and 2 and a default of 0 yield IIf([Src]='A',1,IIf([Src]='B',2,0)).
 */
using System;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using System.Collections;
using System.Data;

namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// DBEnot value offer a expresion to Register Table Manager to query value of the source field by mapping operations is defined by this attribute.
    /// </summary>
    public class EnumColExpressionAttribute : ColumnExpressionAttribute
    {
        private Type fDBEnumClassType;
        private IDBEnum fDBENum;
        private string fSourceExpressionFieldName;

        public Type DBEnumClassType
        {
            get { return fDBEnumClassType; }
        }
        public string SourceExpressionFieldName
        {
            get { return fSourceExpressionFieldName; }
        }
        /// <summary>
        /// The instance is created on first use and then cached. A type that does not implement
        /// IDBEnum raises an error on every access, because nothing is cached for it.
        /// </summary>
        private IDBEnum DBEnum
        {
            get 
            {
                if (fDBENum.NotAssigned())
                {
                    //Cast destination type
                    object o = TypeCaching.CreateInstance(fDBEnumClassType);
                    fDBENum = o as IDBEnum;

                    //Check if can destination assigned
                    RCCoreLib.RaiseErrByCondition(fDBENum.NotAssigned(), this, typeof(RCException<EnumColExpressionAttribute>),String.Format("Given DBEnum class type {0} is invalid to cast interface IDBEnum", fDBEnumClassType.Name));
                }
                return fDBENum;
            }
        }

        protected override string DoGetExpression()
        {
            Type expressionType = ExpressionType;
            ArrayList newValueList = new ArrayList();
            // Enum members are converted to the expression type, so the expression uses numbers
            // instead of member names.
            foreach (object o in DBEnum.EnumValues)
                newValueList.Add(Convert.ChangeType(o, expressionType));
            // ObjectValues and EnumValues are paired by index, so they must be aligned and
            // EnumValues at least as long.
            return RTMColumnExpressionAttribute.GetKeyValueExpression(SourceExpressionFieldName, DBEnum.ObjectValues, newValueList.ToArray(), Convert.ChangeType(DBEnum.DefaultEnumValue, expressionType));
        }

        protected override Type DoGetExpressionType()
        {
            // Reads the first enum value, so EnumValues must hold at least one element, and it
            // must be an enum.
            return Enum.GetUnderlyingType(DBEnum.EnumValues.GetValue(0).GetType());
        }
        public EnumColExpressionAttribute(int index, string dbFieldName, string sourceExpressionFieldName, Type dbEnumClassType)
            : base(index, dbFieldName)
        {
            this.fDBEnumClassType = dbEnumClassType;
            this.fSourceExpressionFieldName = sourceExpressionFieldName;
        }
        /// <summary>
        /// Besides the base checks, both the source field name and the enum class type must be set,
        /// or an error is raised.
        /// </summary>
        public override void CheckAttributeValue()
        {
            base.CheckAttributeValue();
            RCCoreLib.RaiseErrByCondition(fSourceExpressionFieldName.NotAssigned(), typeof(RCException<EnumColExpressionAttribute>), TextResource.CantBeEmpty("EnumColExpressionAttribute.SourceExpressionFieldName"));
            RCCoreLib.RaiseErrByCondition(fDBEnumClassType.NotAssigned(), typeof(RCException<EnumColExpressionAttribute>), TextResource.CantBeEmpty("EnumColExpressionAttribute.DBEnumClassType"));
        }
    }
}
