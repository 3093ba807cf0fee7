// Controls of CRMSelectCustomerWithOpp.ascx (the markup's runat="server" ids) that the code-behind uses.
public partial class NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomerWithOpp {
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::System.Web.UI.UpdatePanel u;
    protected global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar tbOptions;
    protected global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar tbStates;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdGrid;
}
