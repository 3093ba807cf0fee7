namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Base of the validation rules of an input field; the web layer builds the matching
    /// validator for each rule (see PopValidatorType).
    /// </summary>
    public abstract class POPValidation
    {
        protected POPValidation()
        {
        }
    }
}
