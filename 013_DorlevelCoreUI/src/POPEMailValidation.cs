namespace Dorlevel.Core.UI
{
    /// <summary>
    /// The value must be an e-mail address: name@domain with at least one dot in the domain.
    /// </summary>
    public class POPEMailValidation : POPRegularExpressionValidation
    {
        public const string EMAIL_EXPRESSION = @"\s*[\w!#$%&'*+/=?^`{|}~-]+(\.[\w!#$%&'*+/=?^`{|}~-]+)*@[\w-]+(\.[\w-]+)+\s*";

        public POPEMailValidation()
            : base(EMAIL_EXPRESSION)
        {
        }
    }
}
