public partial class NUserControls_NPTemelSet_CRM_CRMCloseComplaint
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangBagExt;
    protected global::System.Web.UI.WebControls.HiddenField hdnComplaintCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnCustomerCode;
    protected global::Dorlevel.WEB.UI.RCLabel RcCodelbl;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RcCodeVal;
    protected global::Dorlevel.WEB.UI.RCLabel RCSubjectLbl;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCSubjectVal;
    protected global::Dorlevel.WEB.UI.RCLabel RCDateLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser RCDateTxt;
    protected global::Dorlevel.WEB.UI.RCLabel RCDescriptionLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit RCDescriptionEdt;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgCancel;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgOk;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGClose;
}
