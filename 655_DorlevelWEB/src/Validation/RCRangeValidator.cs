/*
 * Range validator for the designer that keeps its minimum, maximum and data type as its own
 * properties and copies them onto a wrapped ASP.NET RangeValidator when the base class prepares
 * it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design.WebControls;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.Validation
{
    [ToolboxItem(true)]
    public sealed class RCRangeValidator : RCBaseValidator<RangeValidator>
    {
        /// <summary>
        /// Both bounds are kept as strings; the inner validator parses them according to
        /// ValidationDataType.
        /// </summary>
        private string fMaxValue;
        private string fMinValue;
        /// <summary>
        /// Left unset, this is ValidationDataType.String, the enum's zero value, so bounds compare
        /// as text: with MinValue "1" and MaxValue "10", the input "5" sorts after "10" and fails.
        /// </summary>
        private ValidationDataType fValidationDataType;

        /// <summary>
        /// Copies the three values unchanged, and the inner RangeValidator parses and compares them
        /// according to Type.
        /// </summary>
        protected override void DoPrepareValidator(RangeValidator validation)
        {
            validation.MaximumValue = MaxValue;
            validation.MinimumValue = MinValue;
            validation.Type = ValidationDataType;
        }

        [Browsable(true), DefaultValue(""), DorlevelCategory, Themeable(false)]
        public ValidationDataType ValidationDataType
        {
            get
            {
                return fValidationDataType;
            }
            set
            {
                fValidationDataType = value;
            }
        }

        [Browsable(true), DefaultValue(""), DorlevelCategory, Themeable(false)]
        public string MaxValue
        {
            get
            {
                return fMaxValue;
            }
            set
            {
                fMaxValue = value;
            }
        }

        [Browsable(true), DefaultValue(""), DorlevelCategory, Themeable(false)]
        public string MinValue
        {
            get
            {
                return fMinValue;
            }
            set
            {
                fMinValue = value;
            }
        }
    }
}
