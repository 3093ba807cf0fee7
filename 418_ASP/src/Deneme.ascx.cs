/*
 * Serves as the code-behind base for the control. The derived builder methods fill its protected
 * fields, and its properties cast context objects to their typed forms.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class NUserControls_NPTemelSet_Design_Deneme : System.Web.UI.UserControl
{
    protected Dorlevel.WEB.UI.RCLabel @as;
    protected Dorlevel.WEB.UI.Container.RCPagePartView DesignBase;
    protected Dorlevel.WEB.UI.RCLabel asd;
    protected Dorlevel.WEB.UI.Container.RCPagePartView RCPagePartView1;
    protected Dorlevel.WEB.UI.Container.RCPagePartViewer PagePartViewer;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            // Throws InvalidCastException if Context.Profile is not a DefaultProfile.
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            // Throws InvalidCastException if the running application instance is not
            // ASP.global_asax.
            return (ASP.global_asax)this.Context.ApplicationInstance;

        }
    }


    protected void Page_Load(object sender, EventArgs e)
    {

    }
}

#pragma warning restore 1591
