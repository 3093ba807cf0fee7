// Control fields of the code-behind, from its markup SQL.ascx.
public partial class NUserControls_NPTemelSet_Design_Popups_SQL
{
    protected global::Dorlevel.WEB.UI.Common.DGroup DGroup2;
    protected global::Dorlevel.WEB.UI.RCLabel RClblSQL;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit RCMLESQL;
}
