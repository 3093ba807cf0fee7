namespace Dorlevel.Core.UI
{
    /// <summary>
    /// The value is checked by the page's client script function OnClientValidation.
    /// </summary>
    public class POPCustomValidation : POPValidation
    {
        private string fOnClientValidation;

        public POPCustomValidation(string errorMessage, string onClientValidation)
            : base(errorMessage)
        {
            fOnClientValidation = onClientValidation;
        }

        public override PopValidatorType PopValidatorType
        {
            get { return PopValidatorType.POPCustomValidator; }
        }

        public string OnClientValidation
        {
            get { return fOnClientValidation; }
        }
    }
}
