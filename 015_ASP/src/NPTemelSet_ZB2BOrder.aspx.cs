using System;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

/// <summary>
/// Code-behind of the order test page ~/__test__/B2BOrderTest.aspx: the B2B order wizard of
/// NPTemelSet_B2BOrder, with the advanced item search and both result views (grid and cytara).
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class NPTemelSet_ZB2BOrder : B2BContainerPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx ucConstInfo;
    protected System.Web.UI.WebControls.Panel pnlMaster;
    protected ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx ucAddDesc;
    protected System.Web.UI.WebControls.Panel pnlAdd;
    protected System.Web.UI.WebControls.Button btnUrunSec;
    protected System.Web.UI.WebControls.View viewMaster;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2badvitemsearch_ascx ucItemSrc;
    protected System.Web.UI.WebControls.Panel pnlArama;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx ucShoppingCart;
    protected System.Web.UI.WebControls.Panel pnlCart;
    protected ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx ucSimpGridSR;
    protected System.Web.UI.WebControls.Panel Panel2;
    protected ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultstaso_ascx ucCytaraSearchResults;
    protected System.Web.UI.WebControls.Panel Panel1;
    protected System.Web.UI.WebControls.Button btnBackMaster;
    protected System.Web.UI.WebControls.View viewItems;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx ucPrintPreview;
    protected System.Web.UI.WebControls.Button btnBackMaster2;
    protected System.Web.UI.WebControls.Button btnBackCart;
    protected System.Web.UI.WebControls.Button btnSave;
    protected System.Web.UI.WebControls.View viewSummary;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx ucAfterSave;
    protected System.Web.UI.WebControls.Button btnNew;
    protected System.Web.UI.WebControls.View viewAfterSave;
    protected System.Web.UI.WebControls.MultiView mv;
    protected System.Web.UI.UpdatePanel upMain;
    protected System.Web.UI.WebControls.Panel pnlContainer;
    protected System.Web.UI.WebControls.LinkButton clearOrder;

    /// <summary>
    /// The page object is rebuilt on every request, so DoCalculation has to be subscribed again on
    /// each load.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // When the order is prepared, the page moves to the summary view.
        base.OnPrepareOrder += new OnPrepareOrder(DoCalculation);
    }

    /// <summary>
    /// Both result views are registered, grid and cytara. ucAddDesc has no role here and is saved
    /// directly in btnUrunSec_Click.
    /// </summary>
    protected override void setInterfaces()
    {
        interfaces[B2BInterfaces.MasterInfo] = this.ucConstInfo;
        interfaces[B2BInterfaces.InventorySearch] = this.ucItemSrc;
        interfaces[B2BInterfaces.ItemSearchResultGrid] = this.ucSimpGridSR;
        interfaces[B2BInterfaces.ItemSearchResultCytara] = this.ucCytaraSearchResults;
        interfaces[B2BInterfaces.ShoppingCart] = this.ucShoppingCart;
        interfaces[B2BInterfaces.AfterSave] = this.ucAfterSave;
    }

    /// <summary>
    /// The cart inputs are saved first so that Calculate works from the quantities just entered.
    /// </summary>
    public void DoCalculation()
    {
        this.ucShoppingCart.SaveUIData();
        this.Calculate();
        this.mv.SetActiveView(this.viewSummary);
        this.upMain.Update();
    }

    protected void btnUrunSec_Click(object sender, EventArgs e)
    {
        // The customer chosen on the master view is set on the page, and the master and
        // description inputs are saved before the item view opens.
        this.CustomerCode = this.ucConstInfo.CustomerCode;
        this.ucConstInfo.SaveUIData();
        this.ucAddDesc.SaveUIData();
        this.mv.SetActiveView(this.viewItems);
    }

    protected void btnBackMaster_Click(object sender, EventArgs e)
    {
        // The cart inputs are saved before leaving the item view. Going back from the summary in
        // btnBackMaster2_Click saves nothing.
        this.ucShoppingCart.SaveUIData();
        this.mv.SetActiveView(this.viewMaster);
    }

    protected void btnBackMaster2_Click(object sender, EventArgs e)
    {
        this.mv.SetActiveView(this.viewMaster);
    }

    protected void btnBackCart_Click(object sender, EventArgs e)
    {
        this.mv.SetActiveView(this.viewItems);
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        this.Save();
        // savedEDAL is read only after a successful save. On failure the summary view stays
        // active.
        if (this.SaveOk)
        {
            this.ucAfterSave.Message = string.Format("<center>Siparişiniz kabul edilmiştir.<br/><br>Saklanan sipariş numarası : {0}</center><br/>", savedEDAL.DocumentNumber);
            this.mv.SetActiveView(this.viewAfterSave);
        }
    }

    protected void btnNew_Click(object sender, EventArgs e)
    {
        // AbsolutePath drops the query string, so the wizard restarts at the master view.
        // Response.Redirect ends the current response.
        Response.Redirect(Request.Url.AbsolutePath);
    }

    protected void clearOrder_Click(object sender, EventArgs e)
    {
        // The container's order is cleared before the reload. Unlike btnNew_Click, the reload
        // keeps the full URL, query string included.
        B2BWebHelper.GetB2BContainer(this).ClearOrder();
        Response.Redirect(Request.Url.ToString());
    }
}
