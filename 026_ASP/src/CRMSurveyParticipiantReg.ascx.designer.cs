// Control fields of the participant register control; the compiled class
// ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantreg_ascx fills them when it builds the control tree.
public partial class NUserControls_NPTemelSet_CRM_CRMSurveyParticipiantReg
{
  protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
  protected global::Dorlevel.WEB.UI.RCLabel lblPrtcpntType;
  protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblPrtcpntType;
  protected global::Dorlevel.WEB.UI.RCLabel lblCustCode;
  protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCustCode;
  protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc txtCustCodeDesc;
  protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustCode;
  protected global::Dorlevel.WEB.UI.RCLabel lblUserCode;
  protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtUserCode;
  protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc txtUserCodeDesc;
  protected global::System.Web.UI.HtmlControls.HtmlTableRow trUserCode;
  protected global::Dorlevel.WEB.UI.RCLabel lblDate;
  protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcDate;
  protected global::Dorlevel.WEB.UI.Common.DGroup dgPI;
}
