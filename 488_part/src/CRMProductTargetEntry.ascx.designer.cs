// Control fields of CRMProductTargetEntry.ascx (its designer file is not in the first commit): the
// controls of the markup that the code-behind uses, filled by the compiled control tree.
public partial class NUserControls_NPTemelSet_CRM_CRMProductTargetEntry
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::System.Web.UI.UpdatePanel upMain;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl h3PageCaption;
    protected global::System.Web.UI.WebControls.HiddenField activeUsrCode;
    protected global::System.Web.UI.WebControls.HiddenField allUsrCodes;
    protected global::System.Web.UI.WebControls.DataList dlTargets;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
}
