// Controls of Redirector.aspx with runat="server" that the code-behind does not declare (the designer part of the class).
public partial class NPTemelSet_CPN_Redirector {
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
