/*
 * Declares a user control with a tree navigator field and typed accessors for the request's
 * profile and application instance; the page load handler does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.UltraWebNavigator;

public partial class Customization_Veltanex_B2B_VeltanexB2BMenu : System.Web.UI.UserControl
{
    protected Infragistics.WebUI.UltraWebNavigator.UltraWebTree wtMenu;

    /// <summary>
    /// Hides the inherited member by casting Context.Profile, so an incompatible profile type
    /// throws InvalidCastException.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
