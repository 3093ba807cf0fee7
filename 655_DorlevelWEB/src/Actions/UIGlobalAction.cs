using Dorlevel.Core.UI.Actions;

namespace Dorlevel.WEB.Actions
{
    /// <summary>
    /// An action of the package's global action set (GlobalActions), run by GlobalActionExecuter:
    /// the id names the public method of that set.
    /// </summary>
    public class UIGlobalAction : UIAction
    {
        public UIGlobalAction(UIActionData actionData)
            : base(actionData)
        {
        }

        /// <summary>
        /// The binding variables are passed in order to the global action method named by the id.
        /// </summary>
        public UIGlobalAction(UIActionData actionData, params object[] bindingVariables)
            : base(actionData)
        {
            BindingVariables = bindingVariables;
        }
    }
}
