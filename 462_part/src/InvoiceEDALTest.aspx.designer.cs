// Controls of InvoiceEDALTest.aspx that the code-behind reads (the markup's IDs).
public partial class __test__InvoiceEDALTest
{
    protected global::System.Web.UI.WebControls.Button btn;
}
