public partial class Customization_Sellador_B2B_SelladorOrder
{
    protected global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx ucMasterInfo;
    protected global::System.Web.UI.WebControls.Panel pnlMaster;
    protected global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx ucAddDesc;
    protected global::System.Web.UI.WebControls.Panel pnlAddDesc;
    protected global::System.Web.UI.WebControls.Button btnItems;
    protected global::System.Web.UI.WebControls.View ViewMater;
    protected global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx ucSimpleSearch;
    protected global::System.Web.UI.WebControls.Panel pnlSearch;
    protected global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx ucGridSR;
    protected global::System.Web.UI.WebControls.Panel pnlGridSR;
    protected global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx ucShoppingCart;
    protected global::System.Web.UI.WebControls.Panel pnlShoppingCart;
    protected global::System.Web.UI.WebControls.View ViewItems;
    protected global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx ucPrintPre;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.View ViewPrintPre;
    protected global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx ucAfterSave;
    protected global::System.Web.UI.WebControls.View ViewAfterSave;
    protected global::System.Web.UI.WebControls.MultiView mvMain;
    protected global::System.Web.UI.UpdatePanel upMain;
    protected global::System.Web.UI.WebControls.LinkButton clearOrder;
    protected global::System.Web.UI.WebControls.Panel pnlContainer;
}
