public partial class NUserControls_NPTemelSet_CRM_CrmComplaintCustRepresentative {

    protected global::System.Web.UI.UpdatePanel updatePanelCompCustRep;

    protected global::System.Web.UI.HtmlControls.HtmlTable mainTable;

    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtCustRep;
}
