// Fields of the controls that the compiled class ASP.nusercontrols_nptemelset_crm_crmquotation_ascx builds and this code file uses (the partial class that the markup generates).
public partial class NUserControls_NPTemelSet_CRM_CRMQuotation
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::Dorlevel.WEB.UI.RCLabel lblCandCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCandCode;
    protected global::Dorlevel.WEB.UI.RCLabel lblCandDesc;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trCand;
    protected global::Dorlevel.WEB.UI.RCLabel lblOppCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtOppCode;
    protected global::Dorlevel.WEB.UI.RCLabel lblOppDesc;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trOpp;
    protected global::Dorlevel.WEB.UI.RCLabel lblQuoNo;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtQuoNo;
    protected global::Dorlevel.WEB.UI.RCLabel lblType;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox cmbType;
    protected global::Dorlevel.WEB.UI.RCLabel lblQuoDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit txtQuoDate;
    protected global::Dorlevel.WEB.UI.RCLabel lblWarCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtWarCode;
    protected global::Dorlevel.WEB.UI.RCLabel txtWarName;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trWarCode;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnCancel;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnOk;
    protected global::System.Web.UI.WebControls.Button hdnBtnOk;
    protected global::System.Web.UI.WebControls.Button hdnBtnCancel;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGMain;
    protected global::System.Web.UI.UpdatePanel upQuo;
}
