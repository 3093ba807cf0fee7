/*
 * Gives a user control typed access to the current context's profile and application instance; its
 * load handler does nothing.
 */
using System;
using System.Web;

public class NUserControls_NPTemelSet_B2B_Common_DefaultInnerItemDetail : Dorlevel.WEB.UI.RCBusinessUserControl
{
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        // The direct cast throws if the application instance is another type.
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
