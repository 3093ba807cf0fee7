/*
 * A test page whose two buttons each tell its RCDPartManager to activate one part by fixed id,
 * "dpart1" or "dpart2"; page load does nothing, and the page reports TEMELSET as its package type.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Profile;
using Dorlevel.Localization;
using Dorlevel.WEB.UI;
using ASP;

using Dorlevel.Packages;
using Dorlevel.WEB.UI.Part;

[BWFCommonModule]
[BWFCommonProgram]
public partial class DPartTest : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected RCDPartManager DPartManager1;
    protected Button Button1;
    protected Button Button2;

    /// <summary>
    /// Hides the base Profile with a typed view; the cast throws if the context profile is not a
    /// DefaultProfile.
    /// </summary>
    new protected DefaultProfile Profile
    {
        get { return (DefaultProfile)base.Context.Profile; }
    }

    protected global_asax ApplicationInstance
    {
        // Casts the running application to global_asax, throwing if it is another type.
        get { return (global_asax)this.Context.ApplicationInstance; }
    }


    protected void Page_Load(object sender, EventArgs e)
    {

    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        DPartManager1.ActivateDPart("dpart1");
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        DPartManager1.ActivateDPart("dpart2");
    }

}
