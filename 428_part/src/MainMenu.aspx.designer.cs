// Controls of MainMenu.aspx that the code-behind reads (the markup's IDs).
public partial class NPCommon_MainMenu
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagEx;
    protected global::System.Web.UI.WebControls.Xml sitemapXml;
}
