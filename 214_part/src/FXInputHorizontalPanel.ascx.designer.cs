// Control fields of the code-behind, from its markup FXInputHorizontalPanel.ascx.
public partial class NUserControls_Common_FXInputHorizontalPanel
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdLabelRow;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel1;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel2;
    protected global::Dorlevel.WEB.UI.RCLabel rclbFXTotal;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdInputRow;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox cmbFXType;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneFXRate;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneFXTotal;
}
