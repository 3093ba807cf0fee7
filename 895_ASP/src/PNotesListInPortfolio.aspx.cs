/*
 * Connects a customer-note report UI object to the shared report page base and configures the
 * filter control. OnInit gives the filter the page's UIObject, and each form load sets the
 * filter's module type, its return-state flag and its remainder-amount option. Both steps need
 * ucFilter to exist already.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Dorlevel.WEB.UI;
using System.Collections.Generic;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;

[BWFModuleAttribute(7)]
[BWFProgram(16)]
public class NPTemelSet_CPN_CustomerPNote_Reports_PNotesListInPortfolio : CPNReportWPage<CustomerPNotesListInPortfolioUI, IFDOfPNotesListInPortfolioPOPS, IFDOfDetailPNotesList>, IReadOnlySessionState
{
    protected LanguageBagExtender LangBag;
    protected global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx ucFilter;

    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }
    protected override void DoAddParameterKeyList(List<string> list)
    {
        // Base keys come first, and the three added keys extend that list.
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        ucFilter.SetMainPOPS(UIObject);
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        ucFilter.FilterModuleType = ModuleType.CustomerPNote;
        // Recomputed from UIObject on every load.
        ucFilter.StateHasReturn = UIObject.CheckStateHasReturn();
        ucFilter.UseRemainderAmount = true;
    }
}
