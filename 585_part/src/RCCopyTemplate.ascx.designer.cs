public partial class NUserControls_NPTemelSet_Common_RCCopyTemplate {
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangExt;
    
    protected global::Dorlevel.WEB.UI.Common.DGroup DGMInfo;
    
    protected global::Dorlevel.WEB.UI.RCLabel RcCopiedCodelbl;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RcCopiedCodeTxt;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtkod;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit TxtAd;
    
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCImgCancel;
    
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCImgOk;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblKod;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblAd;
}
