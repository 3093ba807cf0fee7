/// <summary>
/// Controls of RCDesignExport.ascx, filled by its compiled class
/// (ASP.nusercontrols_nptemelset_design_rcdesignexport_ascx).
/// </summary>
public partial class NUserControls_NPTemelSet_Design_RCDesignExport
{
    protected global::Dorlevel.WEB.UI.Common.DGroup DGExport;
    protected global::Dorlevel.WEB.UI.RCLabel RCLblDesignNumber;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit RCNEDesignNumber;
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc RCLookUpDescDesignNumber;
    protected global::Dorlevel.WEB.UI.RCLabel RCLblFileName;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCTEFileName;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCImgButtonCancel;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCImgButtonOK;
    protected global::Dorlevel.WEB.UI.RCLabel RCLblInfo;
}
