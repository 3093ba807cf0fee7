// Controls of NLogout.aspx that the code-behind reads (the markup's IDs).
public partial class NPCommon_NLogout
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPrepLogout;
    protected global::System.Web.UI.WebControls.Literal ltHeader1;
    protected global::System.Web.UI.WebControls.Image cikisikon;
    protected global::System.Web.UI.WebControls.Panel pnlExplanation;
    protected global::System.Web.UI.WebControls.Literal ltMessage1;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcImgBtnSafeLogout;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblAfterLogout;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpLogout;
    protected global::System.Web.UI.WebControls.Image cikisok;
    protected global::System.Web.UI.WebControls.Literal ltMsgBrowser;
    protected global::System.Web.UI.WebControls.LinkButton lnkLogin;
}
