/*
 * Base class for the login header master page. It holds fields for the head, placeholder, update
 * panel, form and body controls, which the derived class assigns while it builds its tree. It also
 * gives typed access to the request's profile and application instance, and it fixes the master's
 * control ID at initialization.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.SessionState;


public class QuatazaB2BLoginHeader : System.Web.UI.MasterPage {
    
    protected System.Web.UI.HtmlControls.HtmlHead h;
    
    protected System.Web.UI.WebControls.ContentPlaceHolder bc;
    
    protected System.Web.UI.UpdatePanel u;
    
    protected System.Web.UI.HtmlControls.HtmlForm f;
    
    protected System.Web.UI.HtmlControls.HtmlGenericControl b;
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            // The direct cast throws InvalidCastException if the context's profile is not a
            // DefaultProfile.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
        // Setting the ID after base.OnInit gives this naming container a short, fixed prefix for
        // the client IDs of its child controls.
        this.ID = "m";
    }
}
