public partial class NUserControls_NPCommon_InfoDisplay
{
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected System.Web.UI.HtmlControls.HtmlTable tblVerticalDisplay;
}
