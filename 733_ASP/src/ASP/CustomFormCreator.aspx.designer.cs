// Controls of CustomFormCreator.aspx that the code-behind (588_part/src/CustomFormCreator.aspx.cs) reads and the
// compiled class ASP.__test___customform_customformcreator_aspx sets.
public partial class CustomFormCreator
{
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtFormAd;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtFormAcik;
    protected global::System.Web.UI.WebControls.FileUpload upFormXml;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnSaveForm;
    protected global::Dorlevel.WEB.UI.RCLabel lblMsg;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl pMsg;
    protected global::System.Web.UI.UpdatePanel upMain;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator valReq;
    protected global::System.Web.UI.WebControls.RegularExpressionValidator valReg;
    protected global::System.Web.UI.WebControls.Panel pnlContainer;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnSaveDal;
    protected global::System.Web.UI.WebControls.Panel cfPre;
    protected global::System.Web.UI.WebControls.Panel pnlPreview;
}
