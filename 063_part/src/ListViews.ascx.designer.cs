// Control fields of the code-behind, from its markup ListViews.ascx.
public partial class NUserControls_NPCommon_ReportModule_ListViews {
    protected global::System.Web.UI.WebControls.ListBox lstViews;
}
