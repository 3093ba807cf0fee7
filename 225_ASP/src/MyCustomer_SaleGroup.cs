using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;
using System.Web.UI.HtmlControls;

/// <summary>
/// The Sale view of CRMMyCustomerInfo: a group whose root table tblSaleGroup receives the summary
/// panels that the MUSTERIMAYARLAR settings give to the Sale mode (drawn by the group base).
/// </summary>
public class MyCustomer_SaleGroup : MyCustomerInfoGroupControl
{
    protected HtmlTable tblSaleGroup;

    protected override void DoDataBind()
    {
        base.DoDataBind();
        DrawData();
    }

    public override MyCustomerMode GetMyCustomerMode()
    {
        return MyCustomerMode.Sale;
    }

    protected override HtmlTable GetRootTableControl()
    {
        return tblSaleGroup;
    }
}
