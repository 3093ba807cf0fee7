/*
 * A CRM business page whose form load runs the base load, then holds the request thread for four
 * seconds.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Object;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Packages;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Utils.Threading;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.WebControls;
using Dorlevel.Web.UI.Tools;

public partial class __test__DBDistinctList :
    RCUIBusinessPage<CRMSablonUI, CRMSablonPOPS>
{
    protected override PackageType GetPackageType()
    {
        return PackageType.CRM;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Runs only after the base load returns, delaying the response by at least 4000 ms.
        System.Threading.Thread.Sleep(4000);
    }
}
