/*
 * Code-behind page that reports the NPCommon package type to its base page and adds no load logic
 * of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;

public partial class NPCommon_NTF_NotificationDetailMonitor : Dorlevel.WEB.UI.RCBusinessPage
{
    protected override PackageType GetPackageType()
    {
        return PackageType.NPCommon;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Hands the load event to the base page unchanged.
        base.DoFormLoad(sender,e);
    }
}
