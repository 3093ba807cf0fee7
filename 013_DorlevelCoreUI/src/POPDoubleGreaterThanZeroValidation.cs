namespace Dorlevel.Core.UI
{
    /// <summary>
    /// The value must be a number greater than zero: digits with optional group and decimal
    /// separators, no sign other than '+', and at least one digit that is not zero.
    /// </summary>
    public class POPDoubleGreaterThanZeroValidation : POPRegularExpressionValidation
    {
        public const string GREATER_THAN_ZERO_EXPRESSION = @"\s*\+?[\d.,]*[1-9][\d.,]*\s*";

        public POPDoubleGreaterThanZeroValidation()
            : base(GREATER_THAN_ZERO_EXPRESSION)
        {
        }
    }
}
