/*
 * When the page's form is created, it asks a page business-logic service to refresh the CRM_PARAM
 * and PARAM_DM module parameters for the logged-on user, after base creation. It also registers
 * localized text for the container caption and refresh label.
 */
using Dorlevel.WEB.UI;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core;

[BWFProgram(61)]
[BWFModule(42)]
public class CRMParameters : CRMBusinessPage
{
    protected LanguageBagExtender RcLangBagExt;
    protected RCLabel lblRefresh;
    protected UpdatePanel u;

    /// <summary>
    /// Uses the same number pair given to the BWFModule and BWFProgram attributes.
    /// </summary>
    private readonly LanguageResource PageCaption = new LanguageResource(42, 61);

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // The as-cast gives null if the page is not an RCPage.
        RcLangBagExt.AddControlPropRes(this.Page as RCPage, PageCaption, "ContainerCaption");
        RcLangBagExt.AddControlPropRes(lblRefresh, new LanguageResource(42, 2603), "Text");
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // The using block disposes the client even if a refresh throws; a failing first call skips
        // the second.
        using (var bllMgr = BllServiceFactory.CreateInstance<IPageBLLManager>())
        {
            bllMgr.Channel.RefreshModuleParameter(this.LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM);
            bllMgr.Channel.RefreshModuleParameter(this.LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Common.PARAM_DM);
        }

    }
}
