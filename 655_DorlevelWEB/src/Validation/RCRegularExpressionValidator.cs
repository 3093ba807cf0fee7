/*
 * Wraps ASP.NET's RegularExpressionValidator through RCBaseValidator. The pattern is kept in
 * RegularExpression and copied onto the inner validator's ValidationExpression whenever the base
 * class prepares that validator.
 */
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using Dorlevel.Core;

namespace Dorlevel.WEB.Validation
{
    [ToolboxItem(true)]    
    public sealed class RCRegularExpressionValidator : RCBaseValidator<RegularExpressionValidator>
    {
        private string fRegularExpression = "";

        /// <summary>
        /// Called by the base class with the wrapped validator; the stored pattern, empty by
        /// default, is passed on unchanged.
        /// </summary>
        protected override void DoPrepareValidator(RegularExpressionValidator validation)
        {
            validation.ValidationExpression = RegularExpression;
        }

        [DefaultValue("")]
        [Browsable(true)]
        [DorlevelCategory]
        [Themeable(false)]
        public string RegularExpression
        {
            get
            {
                return fRegularExpression;
            }
            set
            {
                fRegularExpression = value;
            }
        }
    }
}
