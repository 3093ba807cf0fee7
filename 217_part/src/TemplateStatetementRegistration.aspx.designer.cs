// Control fields of the code-behind, from its markup TemplateStatetementRegistration.aspx.
public partial class __test__TemplateStatetementRegistration
{
    protected global::System.Web.UI.UpdatePanel UPdMain;
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener ClDocument;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBag;
    protected global::Dorlevel.WEB.UI.ActionsBand PageActions;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager DPM;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpList;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpDataEnt;
}
