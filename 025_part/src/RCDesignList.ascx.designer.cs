// Control fields of the code-behind, from its markup RCDesignList.ascx.
public partial class NUserControls_NPTemelSet_Design_RCDesignList {
    protected global::System.Web.UI.WebControls.TableCell tcGrid;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGroupCopy;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCopyName;
}
