// Controls that CrmMarketing.aspx declares with runat="server" and the code-behind lacks (the designer part of the page class).
public partial class NPTemelSet_CRM_CrmMarketing
{
    protected global::System.Web.UI.UpdatePanel UpdPage;
    protected global::Dorlevel.WEB.UI.ActionsBand PageActions;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPMarkActNotes;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPMarkActNotesGrid;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPMarkActSummary;
}
