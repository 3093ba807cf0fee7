/*
 * Code-behind for a business page that adds no load logic of its own and reports its package type
 * to the host.
 */
using System;
using System.Web.Caching;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;
using System.Web;

public partial class Customization_Alriza_B2B_AlrizaB2BQuo2Order : RCBusinessPage
{
    protected ASP.customization_alriza_b2b_tuspab2bmenu_ascx b2bLeftMenu;

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // All load behavior comes from RCBusinessPage, since this override only passes the call
        // through.
        base.DoFormLoad(sender, e);
    }

    /// <summary>
    /// Reports this page's package to the host; always TEMELSET.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
}
