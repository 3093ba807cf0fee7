namespace Dorlevel.Core.UI
{
    /// <summary>
    /// The value must be a code that the code catalog entry CodeID (Catalogs.Code...) finds. The
    /// two scripts are optional client hooks: one gathers the values the check depends on, the
    /// other runs an extra client-side check.
    /// </summary>
    public class POPCodeIDValidation : POPValidation
    {
        private string fCodeID;
        private string fOnGettingDependentValuesJS;
        private string fOnClientSideValidationJS;

        public POPCodeIDValidation(string codeID)
            : this(codeID, null)
        {
        }

        public POPCodeIDValidation(string codeID, string errorMessage)
            : this(codeID, errorMessage, null, null)
        {
        }

        public POPCodeIDValidation(string codeID, string errorMessage, string onGettingDependentValuesJS, string onClientSideValidationJS)
            : base(errorMessage)
        {
            fCodeID = codeID;
            fOnGettingDependentValuesJS = onGettingDependentValuesJS;
            fOnClientSideValidationJS = onClientSideValidationJS;
        }

        public override PopValidatorType PopValidatorType
        {
            get { return PopValidatorType.POPCodeIDValidation; }
        }

        public string CodeID
        {
            get { return fCodeID; }
        }

        public string OnGettingDependentValuesJS
        {
            get { return fOnGettingDependentValuesJS; }
        }

        public string OnClientSideValidationJS
        {
            get { return fOnClientSideValidationJS; }
        }
    }
}
