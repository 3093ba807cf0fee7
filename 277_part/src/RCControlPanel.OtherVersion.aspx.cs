/*
 * Builds a control-panel page: the constructor sets its caption from language resource 4261, and
 * form creation runs the base setup before preparing a language bag for this page. The page also
 * reports itself as designed for all packages.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB;
using Dorlevel.RestHelper;
using Dorlevel.Core;
using Dorlevel.BusinessLib;

public partial class NPCommon_RCControlPanel : RCBusinessPage
{
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        fLBE = LanguageBagExtender.PrepareNewBag(this);
    }

    public NPCommon_RCControlPanel()
    {
        PageCaption = new LanguageResource(4261);
    }



    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }
}
