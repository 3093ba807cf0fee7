// Fields of the controls that CRMComplaintDelegation.ascx declares and its code file uses (the partial class that the markup generates).
public partial class NUserControls_NPTemelSet_CRM_CRMComplaintDelegation
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangBagExt;
    protected global::System.Web.UI.WebControls.HiddenField hdnCustRepresentativeCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnComplaintCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnOrderNo;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGMain;
    protected global::System.Web.UI.WebControls.Panel PnlMain;
    protected global::Dorlevel.WEB.UI.RCLabel RCDelegateStatusLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCDelegateStatusTxt;
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc RCDelegateStatusDescTxt;
    protected global::Dorlevel.WEB.UI.RCLabel RCDateLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser RCDateEdt;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCDateDLbl;
    protected global::Dorlevel.WEB.UI.RCLabel RCdescriptionLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit RCdescriptionEdt;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCDescriptionDLbl;
}
