/*
 * Wraps RequiredFieldValidatorForCheckBoxLists in the RC validator base and starts the inner
 * validator in an invalid state.
 */
using Dorlevel.WEB.Validation;
using Custom.Validators;

namespace Dorlevel.WEB
{
    public class RCRequiredCheckBoxListValidator : RCBaseValidator<RequiredFieldValidatorForCheckBoxLists>
    {
        protected override void DoPrepareValidator(RequiredFieldValidatorForCheckBoxLists validation)
        {
            validation.IsValid = false;
        }
    }
}
