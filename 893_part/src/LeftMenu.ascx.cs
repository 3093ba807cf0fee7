/*
 * A user control that gives typed access to the current request's profile and application objects
 * by casting the untyped context properties.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.UI;

public class Lanrimex_LeftMenu : System.Web.UI.UserControl {

    protected DefaultProfile Profile {
        get {
            // The cast throws InvalidCastException if the configured profile is not a
            // DefaultProfile.
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance {
        get {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    public Lanrimex_LeftMenu() {
    }

    protected void Page_Load(object sender, EventArgs e) {
    }

    protected void lnkReport_Click(object sender, EventArgs e) {
    }
}
