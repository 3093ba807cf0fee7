// Controls of the survey content editor that the code-behind uses; the compiled class
// NUserControls_NPTemelSet_CRM_CRMSurveyContentDefinition builds them.
public partial class NUserControls_NPTemelSet_CRM_CRMSurveyContentReg {
    protected global::System.Web.UI.UpdatePanel upSurvDef;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtender;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgMaster;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgContentType;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgOptionType;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgOptions;
    protected global::Dorlevel.WEB.UI.RCLabel lbCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txCode;
    protected global::Dorlevel.WEB.UI.RCLabel lbContent;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit txContent;
    protected global::Dorlevel.WEB.UI.RCLabel lbSubject;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit txSubject;
    protected global::Dorlevel.WEB.UI.RCLabel lbWeight;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit txWeight;
    protected global::Dorlevel.WEB.UI.RCLabel lbCategory;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbCategory;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rblCategoryType;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rblOptionType;
    protected global::NUserControls_NPTemelSet_CRM_Survey_CRMSurveyOptionList ucOptionList;
}
