/*
 * Page that declares its package type and, on form load, runs the base loading and then activates
 * the pipeline part for a three-month window ending now.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.DAL.Core.NTF;
using Dorlevel.Packages;

[BWFCommonProgram]
[BWFCommonModule]
public partial class __test__OpportunityPipeline : RCBusinessPage
{
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }


    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Each end of the window reads DateTime.Now separately, so the end is slightly later than
        // three months after the start.
        dpartManager.ActivateDPart(dpartPipeline, new string[] { "1" }, DateTime.Now.AddMonths(-3), DateTime.Now);
        TSNTFPOOLDAL d = new TSNTFPOOLDAL();
    }
}
