// Control fields of CrmMarketingActivityGrid.ascx (the markup's runat="server" controls), as the page compiler declares them.
public partial class NUserControls_NPTemelSet_CRM_CrmMarketingActivityGrid
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender lgbagext;
    protected global::System.Web.UI.UpdatePanel u;
    protected global::Dorlevel.WEB.UI.RCLabel RCActivityStatusLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox RCActivityStatusCb;
}
