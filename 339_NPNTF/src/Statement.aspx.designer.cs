// Controls that Statement.aspx declares with runat="server" (the designer part of the page class).
public partial class NPTemelSet_Statement_Statement
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagEx;
    protected global::System.Web.UI.UpdatePanel up;
    protected global::Dorlevel.WEB.UI.ActionsBand act;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager pm;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpSL;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpSM;
}
