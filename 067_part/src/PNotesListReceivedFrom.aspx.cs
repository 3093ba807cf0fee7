using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.CREPS.DataManager;
using Dorlevel.WEB.UI.CREPS.TemplateManager;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core.VolunteerManagement;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core.Util;
using Dorlevel.POPS.Core.BaseManager.HELPER;
using Dorlevel.Core.UI.Util;

using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Report;
using Dorlevel.POPS.Core.TreeHierarchy;
using System.Web.UI.WebControls;
using Dorlevel.DAL.Core.MasterOutput;
using Dorlevel.POPS.Core.MasterOutput.Helpers;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;
using NPTemelSet.Common;


[BWFModule(BWFModule.CheckPromissoryNotes)]
[BWFProgram(BWFProgram.CheckPromissoryNotesPNotesListReceivedFrom)]

public partial class NPTemelSet_CPN_CustomerPNote_Reports_PNotesListReceivedFrom
    : CPNReportWPage<CustomerPNotesListReceivedFromUI, Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.IFDOfPNotesListReceivedFromPOPS, Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfPNotesListGeneral>,
    System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState
{
    protected override int GetVisibleCustomTabsCount()
    {
        // Only cphCustom1 has content in the markup; the other custom placeholders are empty, so
        // one tab is shown.
        return 1;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // These keys are appended after the base list, so the base keys keep their order.
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Called after base.OnInit, so the shared filter gets UIObject as it stands once base
        // initialisation has run.
        ucFilter.SetMainPOPS(UIObject);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        ucFilter.StateHasReturn = false;
        // Set on every load, after base.DoFormLoad, so the shared filter works on customer notes.
        ucFilter.FilterModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote;
    }
}
