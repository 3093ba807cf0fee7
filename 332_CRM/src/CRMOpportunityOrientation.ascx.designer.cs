// The control fields of CRMOpportunityOrientation.ascx that its code-behind uses (no markup in the first commit).

public partial class NUserControls_NPTemelSet_CRM_CRMOpportunityOrientation {
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBagExtender;
    
    protected global::System.Web.UI.UpdatePanel upMain;
    
    protected global::System.Web.UI.WebControls.MultiView mvViews;
    
    protected global::System.Web.UI.WebControls.View normalView;
    
    protected global::Dorlevel.WEB.UI.Common.DGroup dgOpportunity;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblOpportunityOwner;
    
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox cbOpportunityOwner;
    
    protected global::NUserControls_NPTemelSet_CRM_CRMCandidateOpportunityOrientation UCActivity;
    
    protected global::System.Web.UI.WebControls.View infoView;
    
    protected global::Dorlevel.WEB.UI.Part.RCDPartShowMessage ucShowMessage;
    
    protected global::System.Web.UI.WebControls.View operationsOkView;
    
    protected global::Dorlevel.WEB.UI.Part.RCDPartShowMessage ucOperationsCompleteMessage;
}
