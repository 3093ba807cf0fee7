// Control fields of CRMOrdering.ascx (the controls the compiled ASP.nusercontrols_nptemelset_crm_crmordering_ascx builds), as the page compiler declares them.
public partial class NUserControls_NPTemelSet_CRM_CRMOrdering
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::Dorlevel.WEB.UI.RCLabel lblOppCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtOppCode;
    protected global::Dorlevel.WEB.UI.RCLabel lblOppDesc;
    protected global::Dorlevel.WEB.UI.RCLabel lblOrdNo;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtOrdNo;
    protected global::Dorlevel.WEB.UI.RCLabel lblType;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox cmbType;
    protected global::Dorlevel.WEB.UI.RCLabel lblOrdDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit txtOrdDate;
    protected global::Dorlevel.WEB.UI.RCLabel lblWarCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtWarCode;
    protected global::Dorlevel.WEB.UI.RCLabel txtWarName;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trWarCode;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnCancel;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnOk;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGMain;
}
