/*
 * Checks, without storing anything, that a public method of a custom object can handle a named
 * public event of a NECO object. Null arguments are checked first. Then the code checks that the
 * two objects differ in type and that both fit the division. Last, it looks up the event and
 * method by reflection and compares their return types and parameter lists. Every failure goes
 * through RCCoreLib.RaiseErr with the ExceptionType from SubscriptionBaseDM.
 */
using System;
using Dorlevel.NECO;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.DAL.Customization;
using Dorlevel.Resource.Common;
using Dorlevel.Data;
using Dorlevel.Customization;
using System.Reflection;
using Dorlevel.DM.Customization;


namespace Dorlevel.DM.Customization
{
    [Dorlevel.Core.RCDesc(0, "dm class for NECO event subscription")]
    public class SubscribeNECOEventDM : SubscriptionBaseDM<SubscribeNECOEventDAL>
    {
        /// <summary>
        /// Raises a CantBeNull error naming objDesc when obj is not assigned; objDesc is used only
        /// in the message.
        /// </summary>
        private void CheckNull(object obj, string objDesc)
        {
            if (RCCoreLib.NotAssigned(obj))
                RCCoreLib.RaiseErr(this, ExceptionType, TextResource.CantBeNull(objDesc));
        }

        public void RegisterNECOEvent(CustomizationDivisionType division, NECORoot sourceNECO, string sourceNECOEvent, object customClass, string customClassMethod)
        {
            CheckNull(sourceNECO, "source NECO object");
            CheckNull(sourceNECOEvent, "source NECO event name");
            CheckNull(customClass, "custom class");
            CheckNull(customClassMethod, "custom class method name ");
            // The custom object must be of a different type than the source; a subclass of the
            // source type still passes.
            CheckSameType(sourceNECO.GetType(), customClass.GetType());

            CustomizationCoreLib.CheckCustomizationDivision(this, sourceNECO.GetType(), division);
            CustomizationCoreLib.CheckCustomizationDivision(this, customClass.GetType(), division);

            // GetEvent and GetMethod find public members only, and GetMethod raises
            // AmbiguousMatchException when the method name is overloaded.
            EventInfo lEventObject = sourceNECO.GetType().GetEvent(sourceNECOEvent);
            MethodInfo lMethodObject = customClass.GetType().GetMethod(customClassMethod);
            CheckNull(lEventObject, "source NECO event object");
            CheckNull(lMethodObject, "custom class method object");

            // An event's add accessor returns void, so this in effect requires a handler method
            // that returns void.
            if (!lMethodObject.ReturnType.Equals(lEventObject.GetAddMethod().ReturnType))
                RCCoreLib.RaiseErr(this, ExceptionType, "Event handle type and method return type does not match");

            MethodInfo lEventHandlerType = lEventObject.EventHandlerType.GetMethod("Invoke");
            ParameterInfo[] lSourceParams = lEventHandlerType.GetParameters();
            ParameterInfo[] lTargetParams = lMethodObject.GetParameters();

            if (!lSourceParams.Length.Equals(lTargetParams.Length))
                RCCoreLib.RaiseErr(this, ExceptionType, "Event handle type and method return type does not match");

            // Parameters are compared by position on both name and type, so (object sender,
            // EventArgs e) against (object s, EventArgs e) fails at index 0.
            for (int i = 0; i < lSourceParams.Length; i++)
            {
                ParameterInfo lSourceParameter = lSourceParams[i];
                ParameterInfo lTargetParameter = lTargetParams[i];

                if (!lSourceParameter.Name.Equals(lTargetParameter.Name))
                    RCCoreLib.RaiseErr(this, ExceptionType, "Parameter names do not match");

                if (!lSourceParameter.ParameterType.Equals(lTargetParameter.ParameterType))
                    RCCoreLib.RaiseErr(this, ExceptionType, "Parameter types do not match");
            }
        }
    }
}
