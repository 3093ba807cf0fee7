namespace Dorlevel.Core.UI
{
    /// <summary>
    /// The field must be given a value.
    /// </summary>
    public class POPRequiredValidation : POPValidation
    {
        public POPRequiredValidation()
            : base()
        {
        }

        public override PopValidatorType PopValidatorType
        {
            get { return PopValidatorType.POPRequiredValidation; }
        }
    }
}
