/*
 * Required-field validator for the web tree control; its preparation hook marks the inner
 * validator invalid.
 */
using Dorlevel.WEB.Validation;
using Custom.Validators;


namespace Dorlevel.WEB
{
    public class RCRequiredWebTreeValidator : RCBaseValidator<RequiredFieldValidatorForRCWebTree>
    {
        protected override void DoPrepareValidator(RequiredFieldValidatorForRCWebTree validation)
        {
            validation.IsValid = false;
        }
    }
}
