/// <summary>
/// Controls of ImportData.aspx, filled by its compiled class (ASP.npcommon_importdata_aspx).
/// </summary>
public partial class NPCommon_ImportData
{
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener clientWindowOpener;
    protected global::Dorlevel.WEB.UI.RCLabel lblFileName;
    protected global::System.Web.UI.WebControls.FileUpload cmpFileUpload;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGroup1;
    protected global::Dorlevel.WEB.UI.RCLabel lblPass;
    protected global::System.Web.UI.WebControls.CustomValidator CustomValidator1;
    protected global::System.Web.UI.WebControls.TextBox txtPass;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnUpload;
    protected global::Dorlevel.WEB.UI.RCLabel lbllbl;
    protected global::System.Web.UI.WebControls.Panel pnlPass;
    protected global::Dorlevel.WEB.UI.Common.DGroup grpPass;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagExt;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilePath;
}
