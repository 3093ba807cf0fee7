/*
 * Ends the user's session when the form is created: it runs the base setup, sets LogonDetailId to
 * -1, calls SLP.RedCodeLogOut and redirects to Lezitaorder.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI;

public partial class Customization_Lanrimex_B2B_LogOut : RCBusinessPage
{
    /// <summary>
    /// The "as" cast yields null if the context profile is not a DefaultProfile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile { get { return Context.Profile as System.Web.Profile.DefaultProfile; } }
    protected new ASP.global_asax ApplicationInstance { get { return Context.ApplicationInstance as ASP.global_asax; } }

    protected void Page_Load(object sender, EventArgs e) { }
    protected override bool GetIsDesignedForAllPackages() { return true; }
    protected override void DoFormCreate(object sender, EventArgs e)
    {            base.DoFormCreate(sender, e);
        base.LogonDetailId = -1;
        SLP.RedCodeLogOut();
     // Response.Redirect with one argument also ends the current response, so no code placed after
     // this line would run.
     Response.Redirect("Lezitaorder.aspx");
    }
}
