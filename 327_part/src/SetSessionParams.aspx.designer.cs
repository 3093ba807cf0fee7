// Controls that SetSessionParams.aspx declares with runat="server" (the designer part of the page class).
public partial class NPCommon_SetSessionParams
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagExt;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
