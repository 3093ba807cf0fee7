// Control fields of the code-behind, from its markup QuatazaB2BCustomerTransactionReport.ascx.
public partial class QuatazaB2BCustomerTransactionReport {
    protected global::System.Web.UI.UpdatePanel upItems;
    protected global::System.Web.UI.HtmlControls.HtmlTable tGrid;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.Label Label7;
    protected global::System.Web.UI.WebControls.Label Label8;
    protected global::System.Web.UI.WebControls.Button btnDet;
    protected global::System.Web.UI.WebControls.DataGrid dlItems;
}
