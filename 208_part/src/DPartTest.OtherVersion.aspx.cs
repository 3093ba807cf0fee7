/*
 * A web page whose two buttons switch DPartManager1 between the parts "dpart1" and "dpart2", and
 * which reports the standard package type to its base page.
 */
using System;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.DataModule;
using Dorlevel.WEB.Modules;
using Dorlevel.RC.Types;
using Dorlevel.RC.DataManager;
using Dorlevel.WEB.ModuleManager;
using Dorlevel.WEB.UIComponents;
using Dorlevel.RC.Manager;
using Dorlevel.WEB.Core.Modules;
using Dorlevel.WEB.DSynch;
using Dorlevel.Packages;

public partial class DPartTest : RCBusinessPage
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Overrides the base page's package hook and always answers STDPACK, whatever the request.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.STDPACK;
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
