// Controls of Printing.aspx that the code-behind reads (the markup's IDs).
public partial class NPTemelSet_Design_Printing
{
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Panel Panel1;
}
