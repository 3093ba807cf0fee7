/*
 * Page that reports the BPMESIS package type, passes its create and load events unchanged to the
 * base page, and adds the TEST language resource under "Description".
 */
using System;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Core.Extensions;

public partial class NMasterPages_PageMapTest : Dorlevel.WEB.UI.RCBusinessPage
{
    protected LanguageResource TEST = new LanguageResource(42, 22);

    protected override PackageType GetPackageType()
    {
        return PackageType.BPMESIS;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Runs after the base call, so this registration comes after whatever the base page adds.
        DPComplaintOperation.AddControlPropRes(TEST, "Description");
    }
}
