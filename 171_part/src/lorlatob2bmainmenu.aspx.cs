/*
 * ASP.NET code-behind for a menu page that hands form creation and loading to its base business
 * page, reports a fixed package type, and sends the user to order monitoring on a button click.
 */
using System;

public class LorlatoB2BMainMenu : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    protected System.Web.Profile.DefaultProfile Profile => (System.Web.Profile.DefaultProfile)Context.Profile;
    protected ASP.global_asax ApplicationInstance => (ASP.global_asax)Context.ApplicationInstance;

    protected override void DoFormCreate(Object sender, EventArgs e) {
        base.DoFormCreate(sender, e);
    }

    protected override void DoFormLoad(Object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
    }

    /// <summary>
    /// Returns TEMELSET on every call.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    /// <summary>
    /// The one-argument Redirect ends the current response, so code placed after it would not run.
    /// </summary>
    protected void btnOrderMonitoring_Click(Object sender, EventArgs e) {
        Response.Redirect("LorlatoB2BOrderMonitoring.aspx");
    }
}
