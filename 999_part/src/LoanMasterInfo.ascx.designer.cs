//------------------------------------------------------------------------------
// Control fields of LoanMasterInfo.ascx; the compiled class
// ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loanmasterinfo_ascx fills them.
//------------------------------------------------------------------------------

public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanMasterInfo {
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    protected global::Dorlevel.WEB.RCCallBackHelper rccbh;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit rcteCode;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCurAccInfo;
    
    protected global::System.Web.UI.WebControls.Panel pnlCariInfo;
    
    protected global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx ucCurAccInfo;
    
    protected global::System.Web.UI.WebControls.Panel pnlTanzim;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbLoanCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteLoanCode;
    
    protected global::System.Web.UI.WebControls.Image imgErrLoanCode;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnVal;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rchtr1;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbPlasiyer;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctePlasiyer;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldPlasiyer;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rchtr2;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbProje;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteProje;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldProje;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbTutar;
    
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneTutar;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbBasTar;
    
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcBasTar;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbAcik;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteAcik;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbVadeSayisi;
    
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneVadeSayisi;
}
