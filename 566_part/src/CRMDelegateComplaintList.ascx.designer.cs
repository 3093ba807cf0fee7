/// <summary>
/// NUserControls_NPTemelSet_CRM_CRMViewDelegateComplaints: the controls of CRMDelegateComplaintList.ascx.
/// </summary>
public partial class NUserControls_NPTemelSet_CRM_CRMViewDelegateComplaints {
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtender;
    
    protected global::System.Web.UI.UpdatePanel u;
    
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCActComplaintRdg;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
}
