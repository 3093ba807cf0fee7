/*
 * Base for the AJM configuration page: it declares the test control and the updMain panel that the
 * page fills in and types Profile and ApplicationInstance to the application's classes. It also
 * reports TEMELSET as its package type, and it only reads session state.
 */
using System;
using System.Web;
using System.Web.UI;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;
using System.Web.UI.WebControls;

[BWFModule(30)]
[BWFProgram(17)]
public class MRPProcessAJMPage : RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Null until the "mc" content template has run.
	/// </summary>
	protected ASP.nusercontrols_nptemelset_mrp_mrpprocessajmctrl_ascx test;
    protected System.Web.UI.UpdatePanel updMain;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        // The cast throws InvalidCastException if Context.Profile is not a DefaultProfile.
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        
    }
}
