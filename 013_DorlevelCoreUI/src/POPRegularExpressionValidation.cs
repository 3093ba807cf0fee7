namespace Dorlevel.Core.UI
{
    /// <summary>
    /// The whole value must match Expression (an empty value is left to POPRequiredValidation).
    /// </summary>
    public class POPRegularExpressionValidation : POPValidation
    {
        private string fExpression;

        public POPRegularExpressionValidation(string expression)
            : base()
        {
            fExpression = expression;
        }

        public override PopValidatorType PopValidatorType
        {
            get { return PopValidatorType.POPRegularExpressionValidation; }
        }

        public string Expression
        {
            get { return fExpression; }
        }
    }
}
