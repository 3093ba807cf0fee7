// Controls of PageDesigner.aspx that the code-behind reads (the markup's IDs).
public partial class NPCommon_PageDesigner_Default
{
    protected global::System.Web.UI.UpdatePanel updatePanel;
    protected global::Dorlevel.WEB.UI.ActionsBand actionsBand;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager rcDPartManager;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartWelcome;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartCreateNewPage;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartViewPagesYouCreated;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartViewPagesYouHavePermission;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBagPageDesigner;
}
