using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;
using System.Web.UI.HtmlControls;

/// <summary>
/// The History view of CRMMyCustomerInfo: a group whose root table tblHistoryGroup receives the summary
/// panels that the MUSTERIMAYARLAR settings give to the History mode (drawn by the group base).
/// </summary>
public class MyCustomer_HistoryGroup : MyCustomerInfoGroupControl
{
    protected HtmlTable tblHistoryGroup;

    protected override void DoDataBind()
    {
        base.DoDataBind();
        DrawData();
    }

    public override MyCustomerMode GetMyCustomerMode()
    {
        return MyCustomerMode.History;
    }

    protected override HtmlTable GetRootTableControl()
    {
        return tblHistoryGroup;
    }
}
