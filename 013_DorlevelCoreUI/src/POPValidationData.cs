namespace Dorlevel.Core.UI
{
    /// <summary>
    /// One entry of NECOPOPForInput.ValidationList; holds the rule it was created with.
    /// </summary>
    public sealed class POPValidationData
    {
        private POPValidation fValidation;

        public POPValidationData(POPValidation validation)
        {
            fValidation = validation;
        }

        public POPValidation Validation
        {
            get { return fValidation; }
        }
    }
}
