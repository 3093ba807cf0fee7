/*
 * Page whose form load runs the base load first and then passes pnlDynamic to ce1 through
 * AddControl; its package type is always TEMELSET.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;

[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public partial class __test__TestCollapseExtender : Dorlevel.WEB.UI.RCBusinessPage
{
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Called after base.DoFormLoad, so the base load has finished before pnlDynamic is added.
        ce1.AddControl(pnlDynamic);
    }
}
