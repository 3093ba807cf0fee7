/*
 * Exposes a write-only property that sets the image URL of the bottom picture on the login page.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class NUserControls_NPTemelSet_B2B_Login_B2BLoginBottom : B2BUserControl
{
    public string PictureUrl
    {
        set { imgBottom.ImageUrl = value; }
    }
}
