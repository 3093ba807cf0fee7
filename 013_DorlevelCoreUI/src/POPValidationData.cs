namespace Dorlevel.Core.UI
{
    /// <summary>
    /// One entry of NECOPOPForInput.ValidationList; holds the rule it was created with and the
    /// validation group (the screen function whose submit runs it; empty runs with every submit).
    /// </summary>
    public sealed class POPValidationData
    {
        private POPValidation fValidation;
        private string fValidationGroup;

        public POPValidationData(POPValidation validation)
            : this(validation, string.Empty)
        {
        }

        public POPValidationData(POPValidation validation, string validationGroup)
        {
            fValidation = validation;
            fValidationGroup = validationGroup;
        }

        public POPValidation Validation
        {
            get { return fValidation; }
        }

        public string ValidationGroup
        {
            get { return fValidationGroup; }
        }
    }
}
