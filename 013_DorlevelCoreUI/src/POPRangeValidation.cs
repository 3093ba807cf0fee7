using System.Web.UI.WebControls;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// The value, read as ValidationDataType, must lie between MinValue and MaxValue (both included).
    /// </summary>
    public class POPRangeValidation : POPValidation
    {
        private string fMinValue;
        private string fMaxValue;
        private ValidationDataType fValidationDataType;

        /// <summary>
        /// The bounds stay strings and are neither parsed nor checked here, so they must be valid
        /// text for validationDataType.
        /// </summary>
        public POPRangeValidation(string minValue, string maxValue, ValidationDataType validationDataType)
            : base()
        {
            fMinValue = minValue;
            fMaxValue = maxValue;
            fValidationDataType = validationDataType;
        }

        public override PopValidatorType PopValidatorType
        {
            get { return PopValidatorType.POPRangeValidator; }
        }

        public string MinValue
        {
            get { return fMinValue; }
        }

        public string MaxValue
        {
            get { return fMaxValue; }
        }

        public ValidationDataType ValidationDataType
        {
            get { return fValidationDataType; }
        }
    }
}
