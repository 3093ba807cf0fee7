// Controls that NetLiteLogin.aspx declares and the code-behind does not.
public partial class NetLiteLogin
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Image netliteLogo;
    protected global::System.Web.UI.WebControls.Panel Pnllogin;
}
