/*
 * Sets up a web report page for customer promissory notes, built on the generic CPNReportWPage
 * base with a UI object, a POPS interface and a DAL interface as type arguments. It adjusts the
 * base page by showing one custom tab, asking for three more parameter keys, giving UIObject to
 * the filter control during init, and setting the filter's module type and return flag on form
 * load.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core;
using Dorlevel.WEB.UI.Editors;

using Dorlevel.Core.UI;
using System.Web.UI.WebControls;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;


[BWFModule(7)]
[BWFProgram(20)]

public partial class NPTemelSet_CPN_CustomerPNote_Reports_PNotesListReceivedFrom
    : CPNReportWPage<CustomerPNotesListReceivedFromUI, Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.IFDOfPNotesListReceivedFromPOPS, Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfPNotesListGeneral>,
    System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState
{
    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // The base keys stay in the list, and the three keys below are added after them.
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // This runs after base.OnInit, so the filter gets UIObject only once the base page has
        // finished its own init.
        ucFilter.SetMainPOPS(UIObject);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // These values are set after base.DoFormLoad, so they replace any values the base load set
        // for these two properties.
        ucFilter.StateHasReturn = false;
        ucFilter.FilterModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote;
    }
}
