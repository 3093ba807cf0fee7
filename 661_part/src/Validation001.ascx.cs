/*
 * Shows a validation error by building an RCValidationException from the helper's Data and putting
 * its Validation text in lblExcMessage.
 */
using Dorlevel.Core;
using Dorlevel.Exception;

public partial class UserControls_RCError_Validation001 : Dorlevel.WEB.UI.RCCommonBUC
{
    public void SetRCExceptionHelper(RCExceptionHelper helper)
    {
        RCValidationException Exc = new RCValidationException(helper.Data);

        lblExcMessage.Text = Exc.Validation;
    }
}
