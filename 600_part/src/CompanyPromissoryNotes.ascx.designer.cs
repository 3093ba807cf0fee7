/// <summary>
/// The controls of CompanyPromissoryNotes.ascx that its code-behind uses, set by the compiled class when it builds
/// the tab control and its two tabs.
/// </summary>
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompanyPromissoryNotes
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected global::Infragistics.WebUI.UltraWebTab.UltraWebTab uwTabComPNotes;

    protected global::NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompanyPromissoryNotesViewer CPViewer;

    protected global::NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompanyPNotesIssuedSlipViewer CPIssuedSlipViewer;
}
