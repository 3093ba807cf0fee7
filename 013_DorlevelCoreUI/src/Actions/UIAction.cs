namespace Dorlevel.Core.UI.Actions
{
    /// <summary>
    /// An action offered by a control container (IBusinessControlContainer.BindLocalActions),
    /// built from its UIActionData.
    /// </summary>
    public abstract class UIAction
    {
        private UIActionData fActionData;

        protected UIAction(UIActionData actionData)
        {
            fActionData = actionData;
        }
    }
}
