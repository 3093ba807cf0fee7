/*
 * Runs global UI actions on a class chosen by package type, using reflection. Each constructor
 * fills a static table mapping Base and TEMELSET to their action classes. CreateGlobalActions
 * builds a new instance for the container's package, and both ExecuteAction and GetActionsData
 * work on that instance.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Packages;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.UI;
using System.Reflection;

namespace Dorlevel.WEB.Actions
{
    public class GlobalActionExecuter : ActionExecuter, IActionDataContainer
    {
        /// <summary>
        /// Shared by all instances and only filled by the constructor, so lookups find entries only
        /// after one executer has been built.
        /// </summary>
        static Hashtable fList = new Hashtable();

        public GlobalActionExecuter()
        {
            fList[PackageType.Base] = typeof(CommonGlobalActions);
            fList[PackageType.TEMELSET] = typeof(TSGlobalActions);
        }

        private static GlobalActions CreateGlobalActions(PackageType packageType)
        {
            object o = fList[packageType];
            // A package type with no entry falls back to the Base entry, so any other package gets
            // CommonGlobalActions.
            if (RCCoreLib.NotAssigned(o)) o = fList[PackageType.Base];
            return TypeCaching.CreateInstance(o as Type) as GlobalActions;
        }

        public override object ExecuteAction(IBusinessControlContainer cc, UIAction action)
        {
            GlobalActions g = CreateGlobalActions(cc.Package);
            // The lookup is by exact public method name, so action.Id must match a method such as
            // OpenCustomer.
            MethodInfo method = g.GetType().GetMethod(action.Id);
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(method), typeof(RCException<CommonGlobalActions>), String.Format("Action method id {0} could not found on {1} class to invoke", action.Id, g.GetType().Name));
            return method.Invoke(g, action.BindingVariables);
        }

        public Dictionary<string, UIActionData> GetActionsData(IBusinessControlContainer cc)
        {
            GlobalActions g = CreateGlobalActions(cc.Package);
            return g.GetActionsData(cc);
        }
    }
}
