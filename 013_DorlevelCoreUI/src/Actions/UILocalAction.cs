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
    }
}
