/*
 * Report page that pairs a filter user control with a generic report base page, declares one
 * visible custom tab, and passes its UI object to that filter during initialization.
 */
using System;

using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;   

// BWF_Program_26
[BWFProgram(26), BWFModule(7)]
public partial class NPTemelSet_CPN_CustomerPNote_Reports_LegalPNotesList : CPNReportWPage<LegalCustomerPNotesListUI, IFDOfLegalCPNListPOPS, Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfLegalCPNList>
{
    protected LanguageBagExtender LangBag;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_LegalCPNList ucFilter;       

    /// <summary>
    /// The count is fixed at one, whatever the page state.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    protected override void OnInit(EventArgs e)
    {
        // Base initialization runs first, so the base page finishes its own setup before UIObject
        // is handed to the filter.
        base.OnInit(e);        
        // Hands the page's data object to the filter control at startup.
        ucFilter.SetMainPOPS(UIObject);
    }    
}
