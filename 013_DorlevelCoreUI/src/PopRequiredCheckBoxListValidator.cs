namespace Dorlevel.Core.UI
{
    /// <summary>
    /// At least one item of the field's check box list must be checked.
    /// </summary>
    public class PopRequiredCheckBoxListValidator : POPValidation
    {
        public PopRequiredCheckBoxListValidator()
            : base()
        {
        }

        public override PopValidatorType PopValidatorType
        {
            get { return PopValidatorType.POPCBListValidation; }
        }
    }
}
