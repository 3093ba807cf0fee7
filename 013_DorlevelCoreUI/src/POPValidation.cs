namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Base of the validation rules of an input field; the web layer builds the matching
    /// validator for each rule (see PopValidatorType).
    /// </summary>
    public abstract class POPValidation
    {
        private string fErrorMessage;

        protected POPValidation()
        {
        }

        protected POPValidation(string errorMessage)
        {
            fErrorMessage = errorMessage;
        }

        /// <summary>
        /// Kind of validator the web layer builds for this rule.
        /// </summary>
        public abstract PopValidatorType PopValidatorType { get; }

        /// <summary>
        /// Message the validator shows when the value fails; null when the rule names none.
        /// </summary>
        public string ErrorMessage
        {
            get { return fErrorMessage; }
            set { fErrorMessage = value; }
        }
    }
}
