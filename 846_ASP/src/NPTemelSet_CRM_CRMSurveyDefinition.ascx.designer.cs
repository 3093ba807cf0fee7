// Controls of CRMSurveyDefinition.ascx that the code-behind uses; the compiled class
// ASP.nusercontrols_nptemelset_crm_survey_crmsurveydefinition_ascx fills them.
public partial class NUserControls_NPTemelSet_CRM_CRMSurveyDefinition {
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtender;
    protected global::Dorlevel.WEB.UI.RCLabel RCDestinationSurveyCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCDestinationSurveyCodeEdt;
    protected global::Dorlevel.WEB.UI.RCLabel RCSurveyCodeToBeCopiedLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCSurveyCodeToBeCopiedEdt;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgBtnCopySurvey;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgBtnCancelCopySurvey;
    protected global::Dorlevel.WEB.UI.RCLabel RCSourceCodenotFoundLbl;
    protected global::Dorlevel.WEB.UI.RCLabel RCLblWarning;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGroupCopySurvey;
    protected global::Dorlevel.WEB.UI.RCLabel lbCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txCode;
    protected global::Dorlevel.WEB.UI.RCLabel lbSubject;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit txSubject;
    protected global::Dorlevel.WEB.UI.RCLabel lbStartDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser txStartDate;
    protected global::Dorlevel.WEB.UI.RCLabel lbEndDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser txEndDate;
    protected global::Dorlevel.WEB.UI.RCLabel lbCategory;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbCategory;
    protected global::Dorlevel.WEB.UI.RCLabel lbProjCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txProjCode;
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc luProjectCode;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trProjectCode;
    protected global::Dorlevel.WEB.UI.RCLabel lbDesc;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit txDesc;
    protected global::Dorlevel.WEB.UI.RCLabel lbHtmlTitle;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit txHtmlTitle;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgMaster;
    protected global::Dorlevel.WEB.UI.Common.RCEntityBranch EntityBranch;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgEntity;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trEntity;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trSave;
    protected global::System.Web.UI.UpdatePanel upSurvDef;
}
