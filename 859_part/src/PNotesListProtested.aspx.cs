/*
 * Builds a report page that lists customer promissory notes in the bounced (protested) state. It
 * extends the generic report page with its own UI, POPS and filter-input types. At init the filter
 * control is bound to the page's UIObject, and at load it is set to the customer-note module.
 * Before each run the filter's state is forced to Bounced.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

[BWFProgramAttribute(23)]
[BWFModuleAttribute(7)]
public class NPTemelSet_CPN_CustomerPNote_Reports_PNotesListProtested :
    CPNReportWPage<CustomerPNotesListProtestedUI, IFDOfCustPNotesListProtestedPOPS, IFDOfPNotesListGeneral>
{
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbCPNGeneralCode;
    protected RCTextEdit rcteCPNGeneralCode;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_Common_CPNFilter ucFilter;

    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    /// <summary>
    /// The base keys are added first, then three more for project, usage type and headquarters
    /// status.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Called after base.OnInit, so the base page setup is done before the filter is bound.
        ucFilter.SetMainPOPS(UIObject);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The state choice is hidden because DoBeforeExecute always overwrites it with Bounced (protested).
        ucFilter.StateBlockVisible = false;
        ucFilter.FilterModuleType = ModuleType.CustomerPNote;
    }

    protected override void DoBeforeExecute(IFDOfPNotesListGeneral filterInputData)
    {
        base.DoBeforeExecute(filterInputData);
        // Assigned after the base call, so any State set earlier is replaced.
        filterInputData.State = CheckState.Bounced;
    }
}
