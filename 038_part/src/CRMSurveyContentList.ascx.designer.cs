// Control fields of the code-behind, from its markup CRMSurveyContentList.ascx.
public partial class NUserControls_NPTemelSet_CRM_SurveyContentDefGrid {
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::System.Web.UI.UpdatePanel u;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
}
