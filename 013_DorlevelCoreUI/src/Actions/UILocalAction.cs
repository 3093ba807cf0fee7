namespace Dorlevel.Core.UI.Actions
{
    /// <summary>
    /// An action run by the container that lists it.
    /// </summary>
    public class UILocalAction : UIAction
    {
        public UILocalAction(UIActionData actionData)
            : base(actionData)
        {
        }

        /// <summary>
        /// The binding variables are passed in order to the container's method named by the id.
        /// </summary>
        public UILocalAction(UIActionData actionData, params object[] bindingVariables)
            : base(actionData)
        {
            BindingVariables = bindingVariables;
        }

        /// <summary>
        /// An action that runs the client script in place of a postback.
        /// </summary>
        public UILocalAction(string clientScript, UIActionData actionData)
            : base(actionData)
        {
            actionData.ClientScript = clientScript;
        }
    }
}
