/*
 * Wraps ASP.NET's CustomValidator in the RC validator base and passes OnClientValidation as the
 * inner validator's client validation function.
 */
using Dorlevel.WEB.Validation;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Web.UI;
using Dorlevel.Core;

namespace Dorlevel.WEB.Validation
{
    [ToolboxItem(true)]
    public class RCCustomValidator: RCBaseValidator<CustomValidator>
    {
        /// <summary>
        /// Defines client validation function
        /// </summary>
        [
            Browsable(true),
            DefaultValue(""),
            DorlevelCategory,
            Themeable(false)
        ]
        public string OnClientValidation { get; set; }

        protected override void DoPrepareValidator(CustomValidator validation)
        {
            validation.ClientValidationFunction = OnClientValidation;
            // Client script is switched on here, so the inner validator runs the named client
            // function.
            validation.EnableClientScript = true;
        }
    }
}
