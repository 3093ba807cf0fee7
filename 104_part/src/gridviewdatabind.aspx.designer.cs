// Control fields of the code-behind, from its markup gridviewdatabind.aspx.
public partial class __test__GridDataBind {
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
}
