public partial class NPTemelSet_CPN_CustomerPNote_PromissoryNotes
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::System.Web.UI.UpdatePanel updPage;
    protected global::Dorlevel.WEB.UI.ActionsBand Actions;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PartManager;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpCustomerPNotes;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewPNotesReceived;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewPNotesIssued;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewPNotesIssuedForCollection;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewPNotesIssuedForGuarantee;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewSupplierProtestedPNote;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewBankProtestedPNote;
}
