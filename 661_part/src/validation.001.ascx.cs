/*
 * Shows a validation error: the exception helper's data is wrapped in a validation exception,
 * whose Validation text fills the label, and the container gets a fixed caption.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Dorlevel.WEB.UI;
using Dorlevel.Exceptions;


public partial class UserControls_RCError_Validation001 : RCCommonBUC, ISetRCExceptionHelper
{
    public void SetRCExceptionHelper(RCExceptionHelper helper)
    {
        // The helper's Data is passed straight to the exception so that its Validation text can be
        // read.
        Dorlevel.Core.RCValidationException rcExc = new Dorlevel.Core.RCValidationException(helper.Data);
        lblExcMessage.Text = rcExc.Validation;
        ContainerCaption = "Uygulama kısıtlaması";
    }
}
