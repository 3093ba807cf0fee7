// Control fields of ComplaintCustomerCodeChange.ascx (its designer file is not in the first commit): the
// controls of the markup that the code-behind uses, filled by the compiled control tree.
public partial class NUserControls_NPTemelSet_CRM_ComplaintCustomerCodeChange
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangBagExt;
    protected global::System.Web.UI.WebControls.HiddenField hdnComplaintCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnCustomerCode;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGChangeCode;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCComplaintCode;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCComplaintSubject;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCCustomerCodeEdt;
    protected global::Dorlevel.WEB.UI.RCLabel RCComplaintCodeLbl;
    protected global::Dorlevel.WEB.UI.RCLabel RCSubjectLbl;
    protected global::Dorlevel.WEB.UI.RCLabel RcCustomerCodeLbl;
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc RCCustomerName;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgCancel;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton Imgok;
}
