/*
 * A not-found page built on the business page base class, which it tells, through an override,
 * that the page is designed for all packages.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RCSistem.WEBServices;
using RCSistem.WEBServices.BasicCompany;
using RCSistem.WEBServices.MagazaYonetimi;
using Dorlevel.WEB.UI;

public partial class NPCommon_PageNotFound : Dorlevel.WEB.UI.RCBusinessPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        // Returns true unconditionally, without checking any package or request state.
        return true;
    }
}
