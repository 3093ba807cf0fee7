/// <summary>
/// Controls of AddReportComment.aspx, filled by its compiled class (ASP.npcommon_addreportcomment_aspx).
/// </summary>
public partial class NPCommon_AddReportComment
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBagExt;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.UpdatePanel upMain;
    protected global::Dorlevel.WEB.UI.RCDataSource RcReportCommentDs;
    protected global::Dorlevel.WEB.UI.RCLabel rcLb_Header;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcTxt_Header;
    protected global::Dorlevel.WEB.UI.RCLabel rcLb_Comment;
    protected global::Dorlevel.WEB.UI.Editors.RCWebHTMLEditor rcWebEdtComment;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton rc_btn_Clear;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton rc_btn_Add;
}
