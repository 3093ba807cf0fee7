/*
 * Declares the base class of the master page: protected fields that the builder methods fill with
 * placeholders and user controls, typed accessors for the request's profile and application
 * instance, and an OnInit that fixes the control ID.
 */
using System;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;

public class B2BMainMaster : MasterPage {

    protected ASP.ImageHeader ImageHeader1;

    protected ContentPlaceHolder ihph;

    protected ASP.nusercontrols_collapsibleusershortcutmenu_ascx cm1;

    protected ContentPlaceHolder lc;

    protected ContentPlaceHolder mc;

    protected ASP.footer Rf;

    protected ContentPlaceHolder fph;

    protected DefaultProfile Profile {
        get {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    public B2BMainMaster() {
    }

    protected override void OnInit(EventArgs e) {
        base.OnInit(e);
        // Runs after base initialization and sets a fixed ID, which child controls use as their
        // naming prefix.
        this.ID = "m";
    }
}
