/*
 * Builds the customer-check received-slip report page on a generic check and promissory-note
 * report base, connecting a shared filter control to the page's UI object during init and setting
 * its module type and return-state flag during load.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;

[BWFModule(9), BWFProgram(21)]
public partial class NPTemelSet_CPN_CustomerCheck_Reports_CheckListReceivedSlip : CPNReportWPage<CustomerCheckListReceivedSlipUI, IFDOfCheckListReceivedSlipPOPS, IFDOfCheckListGeneral>
{
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_Common_CPNFilter ucFilter;

    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // Base keys are added first; these three page-specific keys are appended after them.
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Runs after base initialization, so the filter is bound to the page's UI object before
        // DoFormLoad configures it.
        ucFilter.SetMainPOPS(this.UIObject);
    }


    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Filter settings are applied after the base load has completed.
        ucFilter.StateHasReturn = false;
        ucFilter.FilterModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck;
    }

}
