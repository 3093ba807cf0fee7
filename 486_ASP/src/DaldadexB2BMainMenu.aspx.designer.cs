// Control fields of the code-behind, built by its compiled class ASP.customization_melsarel_b2b_ihlasb2bmainmenu_aspx (no markup).
public partial class DaldadexB2BMainMenu {
    protected global::ASP.nusercontrols_nptemelset_b2b_login_b2blogintop_ascx B2BLoginTop;
    protected global::ASP.nusercontrols_nptemelset_b2b_login_b2bloginleft_ascx B2BLoginLeft;
    protected global::System.Web.UI.WebControls.Panel pnlLoginLeft;
    protected global::System.Web.UI.WebControls.Label lblUserName;
    protected global::System.Web.UI.WebControls.Label lblCustName;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustName;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdSipGiris;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblOrder;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdSipRep;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdTesDetSip;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell td1;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblRep;
    protected global::System.Web.UI.WebControls.Panel pnlLastOrders;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblLastOrders;
    protected global::ASP.nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx messageContainer;
    protected global::System.Web.UI.WebControls.Panel pnlMain;
    protected global::ASP.nusercontrols_nptemelset_b2b_login_b2bloginright_ascx B2BLoginRight;
    protected global::System.Web.UI.WebControls.Panel pnlLoginRight;
    protected global::ASP.nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx B2BLoginBottom;
}
