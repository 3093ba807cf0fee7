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

        public string Id { get { return fActionData.Id; } }
        public CaptionResource Group { get { return fActionData.Group; } }
        public CaptionResource Description { get { return fActionData.Description; } }
        public string ImageFileName { get { return fActionData.ImageFileName; } }
        public bool CausesValidation { get { return fActionData.CausesValidation; } }
        public string ValidationGroup { get { return fActionData.ValidationGroup; } }
        public string ClientScript { get { return fActionData.ClientScript; } }
        public string NavigateUrl { get { return fActionData.NavigateUrl; } }
        public string Target { get { return fActionData.Target; } }
        public bool DoNotRemoveSingleGroup { get { return fActionData.DoNotRemoveSingleGroup; } }

        /// <summary>
        /// Arguments handed to the method the action runs; null for none.
        /// </summary>
        public object[] BindingVariables { get; protected set; }
    }
}
