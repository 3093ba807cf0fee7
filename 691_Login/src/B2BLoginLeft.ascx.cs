/*
 * Exposes write-only Title and Content properties that set the text of the two labels in the left
 * area.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class NUserControls_NPTemelSet_B2B_Login_B2BLoginLeft : B2BUserControl
{
    public string Title
    {
        set { lblTitle.Text = value; }
    }

    public string Content
    {
        set { lblContent.Text = value; }
    }
}
