/*
 * Page that, after base form load, sets the ne control to 23.5 with four decimals and
 * nztShowExact, and reports itself as designed for all packages.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.Data;

[BWFCommonProgramAttribute]
[BWFCommonModuleAttribute]
public partial class __test__NumericEdit : RCBusinessPage
{
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Base load runs first, so the three values below are the last ones written during load.
        base.DoFormLoad(sender, e);
        ne.Value = 23.5;
        ne.Decimal = 4;
        ne.NDSZeroType = NDSZeroType.nztShowExact;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        // Unconditional, with no per-package check.
        return true;
    }
}
