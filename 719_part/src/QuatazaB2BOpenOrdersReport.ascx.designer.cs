// Controls of QuatazaB2BOpenOrdersReport.ascx that the code-behind reads (the markup's IDs).
public partial class QuatazaB2BOpenOrdersReport
{
    protected global::System.Web.UI.UpdatePanel upItems;
    protected global::System.Web.UI.WebControls.DataGrid dlItems;
}
