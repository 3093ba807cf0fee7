// Controls of validation.001.ascx that the code-behind reads (the markup's IDs).
public partial class UserControls_RCError_Validation001
{
    protected global::System.Web.UI.WebControls.Image warn;
    protected global::Dorlevel.WEB.UI.RCLabel lblExcMessage;
}
