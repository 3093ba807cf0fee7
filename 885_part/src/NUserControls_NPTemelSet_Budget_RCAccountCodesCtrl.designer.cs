/// <summary>
/// Designer half of RCAccountCodesCtrl.ascx (no markup in the repo): the controls the code-behind uses.
/// </summary>
public partial class NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl {
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangBagExt;
    protected global::System.Web.UI.WebControls.Panel pnlHeader;
    protected global::System.Web.UI.WebControls.Image imgHeader;
    protected global::Dorlevel.WEB.UI.RCLabel RCGrupNameLbl;
    protected global::System.Web.UI.WebControls.Panel pnlCodes;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxList RCLedgerList;
    protected global::AjaxControlToolkit.CollapsiblePanelExtender ClpPnl;
}
