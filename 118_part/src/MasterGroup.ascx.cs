/*
 * Plugs this group into the base customer-info control by supplying its root table and mode,
 * redrawing after each data bind, and giving ucUDFInfo a fixed description width.
 */
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;
using System;
using Dorlevel.DAL.Core.CRM;
using System.Web.UI.HtmlControls;

public partial class MyCustomer_MasterGroup : MyCustomerInfoGroupControl
{
    public override void DrawData()
    {
        base.DrawData();
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        // Drawing comes after the base bind has finished.
        DrawData();
    }

    public override MyCustomerMode GetMyCustomerMode()
    {
        return MyCustomerMode.MyCustomer;
    }

    protected override HtmlTable GetRootTableControl()
    {
        return tblMasterGroup;
    }

    protected override void DoAfterInit(object sender, EventArgs e)
    {
        base.DoAfterInit(sender, e);
        // Hooked up after base initialization; ucUDFInfo asks this handler for its description
        // width.
        ucUDFInfo.OnGetDescriptionWidth += ucUDFInfo_OnGetDescriptionWidth;
    }

    int ucUDFInfo_OnGetDescriptionWidth()
    {
        return 200;
    }
}
