/*
 * Dispatches a UIAction to an executer chosen by the action's runtime type. A static table maps
 * each action type to an ActionExecuter subclass, and the Execute extension method creates a new
 * instance of that subclass on every call and returns whatever its ExecuteAction yields.
 */
using System;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.UI;
using System.Collections;
using Dorlevel.Core;

namespace Dorlevel.WEB.Actions
{
    public abstract class ActionExecuter
    {
        public abstract Object ExecuteAction(IBusinessControlContainer cc, UIAction action);
    }

    public static class ActionExecuterHelper
    {
        private static Hashtable fList;

        static ActionExecuterHelper()
        {
            fList = new Hashtable();
            fList[typeof(UILocalAction)] = typeof(LocalActionExecuter);
            fList[typeof(UIGlobalAction)] = typeof(GlobalActionExecuter);
        }
        public static Object Execute(this UIAction action, IBusinessControlContainer controlContainer)
        {
            // The lookup uses the exact runtime type, so a subclass of UILocalAction or
            // UIGlobalAction finds no entry here.
            Type executerType = fList[action.GetType()] as Type;

            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(executerType), String.Format("There is no action executer for this type {0}", action.GetType().Name));

            ActionExecuter executer = TypeCaching.CreateInstance(executerType) as ActionExecuter;
            return executer.ExecuteAction(controlContainer, action);
        }
    }
}
