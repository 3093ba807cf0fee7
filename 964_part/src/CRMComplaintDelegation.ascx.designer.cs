// Fields of the controls that CRMComplaintDelegation.ascx declares and its code file uses (the partial class that the markup generates).
public partial class NUserControls_NPTemelSet_CRM_CRMComplaintDelegation
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangBagExt;
    protected global::System.Web.UI.WebControls.HiddenField hdnCustRepresentativeCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnComplaintCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnOrderNo;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGMain;
    protected global::System.Web.UI.WebControls.Panel PnlMain;
}
