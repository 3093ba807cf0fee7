// Control fields of the code-behind, from its markup ChangeTheme.aspx (the controls inside the list's item
// template are read through FindControl).
public partial class NPCommon_ChangeTheme
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl pCaption;
    protected global::System.Web.UI.WebControls.DataList DataList1;
}
