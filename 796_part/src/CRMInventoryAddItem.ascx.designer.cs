// Control fields of the code-behind, from its markup CRMInventoryAddItem.ascx.
public partial class NUserControls_NPTemelSet_CRM_CRMInventoryAddItem
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel1;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtIteCode;
    protected global::Dorlevel.WEB.UI.RCLabel lblIteName;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell thConv;
    protected global::Dorlevel.WEB.UI.RCLabel lblConv;
    protected global::Dorlevel.WEB.UI.RCLabel lblQua;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdConv;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox cmbConv;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit txtQua;
    protected global::System.Web.UI.WebControls.HiddenField hdnConv;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdFx;
    protected global::NUserControls_Common_FXInputHorizontalPanel fxh;
    protected global::Dorlevel.WEB.UI.RCLabel lblPri;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell thProj;
    protected global::Dorlevel.WEB.UI.RCLabel lblProj;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit txtPri;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdProj;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtProj;
    protected global::Dorlevel.WEB.UI.RCLabel txtProjName;
    protected global::Dorlevel.WEB.UI.RCLabel lblCalAm;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell thFxCalAm;
    protected global::Dorlevel.WEB.UI.RCLabel lblFxCalAm;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit txtCalAm;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdFxCalAm;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit txtFxCalAm;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnAdd;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnClr;
    protected global::NUserControls_NPCommon_QuickInputEditor quickIE;
    protected global::System.Web.UI.WebControls.Button btnHdnPriExit;
    protected global::System.Web.UI.WebControls.Button btnHdnQuaExit;
}
