/*
 * ASP.NET Web Forms report page built on the generic CPNReportWPage base; it reports a single
 * visible custom tab and, during initialization, passes its UIObject to the filter user control.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;
using System;

[BWFModule(10)]
[BWFProgram(26)]
public partial class NPTemelSet_CPN_CompanyCheck_Reports_LegalCheckList : CPNReportWPage<LegalCompanyCheckListUI, IFDOfLegalCPNListPOPS, IFDOfLegalCPNList>
{
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_LegalCPNList ucFilter;

    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // This runs after base.OnInit, so the base page's initialization is complete before the
        // filter control receives UIObject.
        ucFilter.SetMainPOPS(this.UIObject);
    }
}
