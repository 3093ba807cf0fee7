/*
 * A user control that shows the logged-in customer's orders in a paged ListView: either one
 * document found by number, or all open orders. SetData stores a document number, which bindOrders
 * reads on the next activation bind or pager page change. The customer code comes from the hosting
 * page. Clicking an item's image button raises AfterOrderSelected with that button's command
 * argument. During item binding, raw order-type and approval codes in the row literals are
 * replaced with display text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI.Part;

/// <summary>
/// Signature for handlers that receive the document number of the order the user clicked.
/// </summary>
public delegate void AfterOrderSelectedEvent(string docNumber);

[BWFProgram(-1)]
[BWFModule(44)]
public class Customization_B2B_Lorlato_OrderMonitoringMain : RCBusinessUserControl, IDataProcess
{
    protected ListView lvOrders;
    protected DataPager ordersPager;
    protected Panel pnlOpenOrders;
    protected UpdatePanel upResults;

    protected DefaultProfile Profile    
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
   
    /// <summary>
    /// Backing delegate for AfterOrderSelected; it stays null until a handler subscribes, which
    /// imgBtn_Click checks before invoking it.
    /// </summary>
    private AfterOrderSelectedEvent fAfterOrderSelected;
    public event AfterOrderSelectedEvent AfterOrderSelected
    {
        add { fAfterOrderSelected += value; }
        remove { fAfterOrderSelected -= value; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The list's DataSource is set in code, so a pager page change must rebind through
        // bindOrders or the new page would show no rows.
        lvOrders.PagePropertiesChanged += new EventHandler(lvOrders_PagePropertiesChanged);
    }

    protected void lvOrders_ItemDataBound(object sender, ListViewItemEventArgs e)
    {
        // Only data rows contain the two literals, so other item types are skipped.
        if (e.Item.ItemType == ListViewItemType.DataItem)
        {
            Literal lblOrderType = (Literal)e.Item.FindControl("lblOrderType");
            string value = lblOrderType.Text;
            switch (value)
            {
                case "INTERNET-URETIM":
                    value = "Üretim İsteği";
                    break;
                case "INTERNET-SEVK":
                    value = "Sevkiyat İsteği";
                    break;
                // Order-type codes other than the two known ones render as empty text.
                default:
                    value = ""; break;
            }
            lblOrderType.Text = value;

            Literal lblApproval = (Literal)e.Item.FindControl("lblApproval");
            value = lblApproval.Text;
            switch (value)
            {
                case "1":
                    value = "Kapalı";
                    break;
                case "2":
                    value = "Onaylı";
                    break;
                // Any approval value other than "1" or "2", including an empty one, shows the
                // unapproved label.
                default:
                    value = "Onaysız";
                    break;
            }
            lblApproval.Text = value;
        }
    }
    /// <summary>
    /// Written by SetData; while empty, bindOrders lists open orders instead of a single document.
    /// </summary>
    private string docNumber = "";
    private void bindOrders()
    {
        // The page must implement ILorlatoB2BBasePage, or the "as" cast gives null and this call
        // throws.
        string customerCode = (this.Page as Lorlato.Web.UI.B2B.ILorlatoB2BBasePage)
            .GetCommonCustomerCode(LogonDetail);

        DataTable result = null;
        // In both branches, a missing customer code leaves result null, so the list binds empty
        // and the pager is hidden.
        if (RCCoreLib.Assigned(docNumber))
        {
            if (RCCoreLib.Assigned(customerCode))
                result = InvokeBll("Lorlato.BLL.Core.B2B.LorlatoB2BOrderBLL, Lorlato.Core.B2B.BLL",
                 "GetDocument", new object[] { customerCode, docNumber }) as DataTable;
            pnlOpenOrders.GroupingText = "Sipariş Bilgisi";
        }
        else
        {
            if (RCCoreLib.Assigned(customerCode))
                result = InvokeBll("Lorlato.BLL.Core.B2B.LorlatoB2BOrderBLL, Lorlato.Core.B2B.BLL",
                 "GetOpenOrders", new object[] { customerCode }) as DataTable;
            pnlOpenOrders.GroupingText = "Açık Siparişleriniz";
        }

        lvOrders.DataSource = result;
        lvOrders.DataBind();
        ordersPager.Visible = RCCoreLib.Assigned(result);
    }

    private void lvOrders_PagePropertiesChanged(object sender, EventArgs e)
    {
        bindOrders();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        bindOrders();
    }

    protected void imgBtn_Click(object sender, ImageClickEventArgs e)
    {
        // This local shadows the field; the number comes from the clicked row's button, not from
        // SetData.
        string docNumber = (sender as ImageButton).CommandArgument;
        if (RCCoreLib.Assigned(docNumber))
        {
            if (RCCoreLib.Assigned(fAfterOrderSelected))
                fAfterOrderSelected(docNumber);
        }
    }

    public void SetData(params object[] partData)
    {
        // Only the first argument is used and any extras are ignored; with no arguments the field
        // becomes empty. The change takes effect at the next bind.
        docNumber = partData.Length > 0 ? Convert.ToString(partData[0]) : "";
    }
}
