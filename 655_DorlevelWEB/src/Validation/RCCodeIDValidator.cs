/*
 * Sets up a CustomValidator for client-side checking by the CheckCodeIDValidation script function.
 * CodeID and the two script properties are passed to it as attributes on the validator. No
 * server-side validation handler is attached here.
 */
using System.Web.UI.WebControls;
using Dorlevel.Core;

namespace Dorlevel.WEB.Validation
{
  [System.ComponentModel.ToolboxItem(true)]
  public class RCCodeIDValidator : RCBaseValidator<CustomValidator>
  {
    private string fCodeID;
    [System.ComponentModel.Browsable(true),
        DorlevelCategory,
        System.Web.UI.Themeable(false),
        System.ComponentModel.DefaultValue("")
        ]
    public string CodeID
    {
      get { return fCodeID; }
      set { fCodeID = value; }
    }

    public string OnGettingDependentValuesJS { get; set; }
    public string OnClientSideValidationJS { get; set; }

    protected override void DoPrepareValidator(CustomValidator validation)
    {
      validation.ClientValidationFunction = "CheckCodeIDValidation";
      validation.EnableClientScript = true;      
      validation.Attributes.Add("CodeID", fCodeID);
      validation.Attributes.Add("JSGetDependentValues", OnGettingDependentValuesJS);
      validation.Attributes.Add("JSClientSideValidate", OnClientSideValidationJS);
      // Without this, the client function would be skipped when the input is empty.
      validation.ValidateEmptyText = true; // sadece client validation kontrolu buna tabii  
    }
  }
}
