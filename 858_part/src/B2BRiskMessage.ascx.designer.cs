public partial class Customization_B2B_B2BRiskMessage
{
  protected global::System.Web.UI.HtmlControls.HtmlGenericControl h4RM;
}
