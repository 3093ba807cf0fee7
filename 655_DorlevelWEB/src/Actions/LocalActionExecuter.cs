/*
 * Runs a UI action by reflection. The action id is taken as the name of a public method on the
 * container's control object. If no such method exists, an RCException is raised; otherwise the
 * method is invoked with the action's binding variables as its arguments, and its return value is
 * passed back.
 */
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using System.ComponentModel;
using System.Reflection;

namespace Dorlevel.WEB.Actions
{
    public class LocalActionExecuter : ActionExecuter
    {
        public override object ExecuteAction(IBusinessControlContainer cc, UIAction action)
        {
            IComponent control = cc.ControlObject;
            MethodInfo mi = control.GetType().GetMethod(action.Id);

            RCCoreLib.RaiseErrByCondition(mi.NotAssigned(), this,
                typeof(RCException<LocalActionExecuter>), string.Format("Given method id {0} could not found on {1} container object",
                action.Id, (control as System.Web.UI.Control).ID + "(" + control.GetType().ToString() + ")"));

            return mi.Invoke(control, action.BindingVariables);
        }
    }
}
