/*
 * Marks an interface with a class type whose private static AddPOPInformationForInterface method
 * NECOPOPS looks up and invokes while building its field list. CheckAttributeValue raises an error
 * when no class type was given.
 */
using System;
using Dorlevel.NECO;

namespace Dorlevel.Core.UI
{
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public class AddStandartFieldForPOPAttribute : Attribute, ICheckAttribute
    {
        private Type fClassType;

        public AddStandartFieldForPOPAttribute(Type classType)
            : base()
        {
            fClassType = classType;
        }
        
        #region ICheckAttribute Members

        public void CheckAttributeValue()
        {
            RCCoreLib.RaiseErrByCondition(
                RCCoreLib.NotAssigned(fClassType), typeof(RCException<AddStandartFieldForPOPAttribute>), "Invalid class type");
        }

        #endregion

        #region Public properties

        public Type ClassType { get { return fClassType; } }

        #endregion
    }
}
