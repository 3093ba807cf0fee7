// Control fields of the code-behind, from its markup NumericEdit.aspx.
public partial class __test__NumericEdit {
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit ne;
}
