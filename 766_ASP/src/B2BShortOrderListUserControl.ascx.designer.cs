/// <summary>
/// Controls of B2BShortOrderList.ascx, filled by its compiled class
/// (ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx).
/// </summary>
public partial class B2BShortOrderListUserControl
{
    protected global::Dorlevel.WEB.UI.RCLabel lblCustCode;
    protected global::ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx CustCode;
    protected global::System.Web.UI.WebControls.TableRow CustCodeRow;
    protected global::System.Web.UI.WebControls.Table CustCodeTable;
    protected global::System.Web.UI.WebControls.Panel pnlCustSel;
    protected global::System.Web.UI.WebControls.TableCell tdCustSel;
    protected global::System.Web.UI.WebControls.TableHeaderRow OrderMasHeaderRow;
    protected global::System.Web.UI.WebControls.Table OrderMasTable;
    protected global::System.Web.UI.WebControls.Table mainTable;
    protected global::System.Web.UI.UpdatePanel upOrders;
    protected global::System.Web.UI.WebControls.TableHeaderCell HeaderCell;
    protected global::System.Web.UI.WebControls.Table captionTable;
}
