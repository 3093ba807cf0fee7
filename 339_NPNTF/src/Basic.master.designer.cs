// Controls of Basic.master with runat="server" that the code-behind uses (the designer part of the class).
public partial class NMasterPages_Basic
{
    protected global::System.Web.UI.WebControls.ContentPlaceHolder mc;
}
