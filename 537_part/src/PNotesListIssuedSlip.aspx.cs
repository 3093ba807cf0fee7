/*
 * Sets up a report page whose filter uses the CompanyPNote module type: at init the filter is
 * bound to the page's UIObject, three extra parameter keys are added after the base keys, and on
 * load the filter's options are set.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.UI;

[BWFProgram(22)]
[BWFModule(8)]
public partial class NPTemelSet_CPN_CompanyPNote_Reports_PNotesListIssuedSlip : CPNReportWPage<CompanyPNotesListIssuedSlipUI, IFDOfCompPNotesListIssuedSlipPOPS, IFDOfPNotesListGeneral>
{
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_Common_CPNFilter ucFilter;
    /// <summary>
    /// The base page is told that this report shows one custom tab.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // Base keys go into the list first, so these three keys come after them.
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The filter gets the same UIObject the page uses, so both act on one object.
        ucFilter.SetMainPOPS(UIObject);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // These assignments run after the base load logic, so any filter values it set are
        // overwritten here.
        ucFilter.StateHasReturn = false;
        ucFilter.FilterModuleType = ModuleType.CompanyPNote;


    }

}
