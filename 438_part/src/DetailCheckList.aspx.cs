/*
 * Report page that links its filter control to the page's UI object during init and then sets the
 * filter's return-state flag, project support and module type. It also adds three parameter keys
 * after the base ones and reports one visible custom tab.
 */
using System;
using System.Collections.Generic;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;

[BWFModule(9)]
[BWFProgram(17)]
public class NPTemelSet_CPN_CustomerCheck_Reports_DetailCheckList : CPNReportWPage<DetailCustomerCheckListUI, IFDOfCustDetailCheckListPOPS, IFDOfDetailCheckList>
{
    protected LanguageBagExtender LangBag;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_Common_CPNFilter ucFilter;

    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // The base keys are added first, so these three are appended after them.
        base.DoAddParameterKeyList(list);

        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // ASP.NET runs Init before Load, so the filter receives the UI object before the settings
        // below.
        this.ucFilter.SetMainPOPS(this.UIObject);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The return-state flag is taken from the UI object's own check.
        this.ucFilter.StateHasReturn = this.UIObject.CheckStateHasReturn();
        this.ucFilter.ProjectSupport = true;
        this.ucFilter.FilterModuleType = ModuleType.CustomerCheck;
    }
}
