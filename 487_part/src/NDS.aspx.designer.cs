public partial class NPCommon_AssistantPrograms_NDS
{
    protected Dorlevel.WEB.UI.LanguageBagExtender langBagEx;

    protected Dorlevel.WEB.UI.ActionsBand act;

    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpNDS;

    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpNDSGrid;

    protected Dorlevel.WEB.UI.Part.RCDPartManager pm;

    protected System.Web.UI.UpdatePanel up;
}
