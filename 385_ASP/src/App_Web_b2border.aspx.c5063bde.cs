/*
 * Runs a multi-step order entry page in which a MultiView moves between the master info, item
 * search and cart, summary, and after-save views. setInterfaces registers the user controls under
 * B2BInterfaces keys. On each load, DoFormLoad attaches handlers to the base page's prepare-order
 * event and to the registered search control. The button handlers save the UI data of the controls
 * being left where needed, then switch the active view. Saving shows the stored document number on
 * success, and the page can be restarted or the cart cleared by redirecting back to itself.
 */
#pragma warning disable 1591

using System;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class NPTemelSet_B2BOrder : Dorlevel.WEB.WebForms.Core.B2B.Common.B2BContainerPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {

    protected ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx ucConstInfo;
    protected System.Web.UI.WebControls.Panel pnlMaster;
    protected ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx ucAddDesc;
    protected System.Web.UI.WebControls.Panel pnlAdd;
    protected System.Web.UI.WebControls.Button btnUrunSec;
    protected System.Web.UI.WebControls.View viewMaster;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx ucSimpleSearch;
    protected System.Web.UI.WebControls.Panel pnlArama;
    protected System.Web.UI.WebControls.Label lblSearchRes;
    protected ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx ucGridSR;
    protected System.Web.UI.WebControls.Panel pnlSR;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx ucShoppingCart;
    protected System.Web.UI.WebControls.Panel pnlCart;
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

    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        // A new page instance is built on every request, so this handler and the search handler
        // must be attached again on each load.
        base.OnPrepareOrder += new OnPrepareOrder(DoCalculation);
        (interfaces[Dorlevel.WEB.WebForms.Core.B2B.Common.B2BInterfaces.InventorySearch] as Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BOrderSearchControl).OnSearchControl += new OnSearchControlEvent(NPTemelSet_B2BOrder_OnSearchControl);
    }

    private void NPTemelSet_B2BOrder_OnSearchControl(global::Dorlevel.Database.SQLQuery.SQLFilter sqlFilter, global::Dorlevel.Database.SQLQuery.SQLColumnSort[] sqlSort) {
        // The "no results" label shows when the grid reports zero or fewer results, while the
        // results panel is shown even when empty.
        this.lblSearchRes.Visible = ((NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid)(this.ucGridSR)).SearchResultsCount <= 0;
        this.pnlSR.Visible = true;
    }

    /// <summary>
    /// Creates the collection of object reference to B2BInterfaces.
    /// </summary>
    protected override void setInterfaces() {
        // Maps each interface role to its user control so the base container can reach the
        // controls by role. ucAddDesc is not registered and is saved directly in btnUrunSec_Click.
        interfaces[Dorlevel.WEB.WebForms.Core.B2B.Common.B2BInterfaces.MasterInfo] = this.ucConstInfo;
        interfaces[Dorlevel.WEB.WebForms.Core.B2B.Common.B2BInterfaces.InventorySearch] = this.ucSimpleSearch;
        interfaces[Dorlevel.WEB.WebForms.Core.B2B.Common.B2BInterfaces.ItemSearchResultGrid] = this.ucGridSR;
        interfaces[Dorlevel.WEB.WebForms.Core.B2B.Common.B2BInterfaces.ShoppingCart] = this.ucShoppingCart;
        interfaces[Dorlevel.WEB.WebForms.Core.B2B.Common.B2BInterfaces.AfterSave] = this.ucAfterSave;
    }

    /// <summary>
    /// Runs when the base raises OnPrepareOrder. Cart edits are saved before Calculate, and then
    /// the summary view is activated.
    /// </summary>
    public void DoCalculation() {
        ((NUserControls_NPTemelSet_B2B_Order_B2BShoppingCart)(this.ucShoppingCart)).SaveUIData();
        this.Calculate();
        this.mv.SetActiveView(this.viewSummary);
        // Refreshes the UpdatePanel so the view change is rendered during a partial postback.
        this.upMain.Update();
    }

    protected override void OnPreRender(EventArgs e) {
        base.OnPreRender(e);
        this.Page.Title = "Yeni Sipariş Girişi";
    }
    
    protected void btnUrunSec_Click(object sender, EventArgs e) {
        // The customer code is taken from the master control before its data is saved and the item
        // view opens.
        this.CustomerCode = ((B2B_Order_B2BMasterInfo)(this.ucConstInfo)).CustomerCode;
        ((B2B_Order_B2BMasterInfo)(this.ucConstInfo)).SaveUIData();
        ((NUserControls_NPTemelSet_B2B_Order_OrderAdditionalDescriptions)(this.ucAddDesc)).SaveUIData();
        this.mv.SetActiveView(this.viewItems);
    }
    
    protected void btnBackMaster_Click(object sender, EventArgs e) {
        ((NUserControls_NPTemelSet_B2B_Order_B2BShoppingCart)(this.ucShoppingCart)).SaveUIData();
        // Returning from the cart saves its edits. btnBackMaster2 goes back to the master view
        // without saving anything.
        this.mv.SetActiveView(this.viewMaster);
    }
    
    protected void btnBackMaster2_Click(object sender, EventArgs e) {
        this.mv.SetActiveView(this.viewMaster);
    }
    
    protected void btnBackCart_Click(object sender, EventArgs e) {
        this.mv.SetActiveView(this.viewItems);
    }
    
    protected void btnSave_Click(object sender, EventArgs e) {
        this.Save();
        // SaveOk is read after Save. On failure the page stays on the summary view and no message
        // is set.
        if (this.SaveOk)
        {
            ((NUserControls_NPTemelSet_B2B_Order_B2BAfterSave)(this.ucAfterSave)).Message = string.Format("<center>Siparişiniz kabul edilmiştir.<br/><br>Saklanan sipariş numarası : {0}<br/><br/><br/><br/><strong> Göstermiş olduğunuz ilgiye teşekkür ederiz</strong></center><br/><br/>", savedEDAL.DocumentNumber);
            this.mv.SetActiveView(this.viewAfterSave);
        }
    }
    
    protected void btnNew_Click(object sender, EventArgs e) {
        // Redirects to the path only, which drops any query string and starts a fresh order.
        Response.Redirect(Request.Url.AbsolutePath);
    }
    
    /// <summary>
    /// Clears the order in the cart and redirects again the page.
    /// </summary>
    protected void clearOrder_Click(object sender, EventArgs e) {
        Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.GetB2BContainer(this).ClearOrder();
        // Unlike btnNew, this redirects to the full URL, so the query string is kept after the
        // order is cleared.
        Response.Redirect(((System.Web.UI.Control)(this)).Page.Request.Url.ToString());
    }
}
#pragma warning restore 1591
