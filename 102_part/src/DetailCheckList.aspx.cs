/*
 * Configures a company check detail report page. It adds three parameter keys to the base list,
 * passes the page's UIObject to the filter control during init, and sets the filter's options on
 * each form load after the base load has run. ASP.NET runs init before load, so the filter already
 * holds UIObject when these options are applied.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;

/// <summary>
/// Açıklama:   Firma Çek Raporunda çekler detaylı olarak listelenir
/// Modül No:   10
/// Kod No:     17
/// </summary>
[Dorlevel.WEB.UI.BWFProgram(17)]
[Dorlevel.WEB.UI.BWFModule(10)]
public class NPTemelSet_CPN_CompanyCheck_Reports_DetailCheckList : CPNReportWPage<DetailCompanyCheckListUI, IFDOfCompDetailCheckListPOPS, IFDOfDetailCheckList>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected LanguageBagExtender LangBag;
    protected ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx ucFilter;

    /// <summary>
    /// Tells the base report page that one custom tab is visible.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // The base keys come first, and these three are appended after them.
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // This runs after base initialization, so the filter gets UIObject before any load-time
        // setting.
        ucFilter.SetMainPOPS(UIObject);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The return flag is taken again from UIObject on every load, after the base load logic.
        ucFilter.StateHasReturn = UIObject.CheckStateHasReturn();
        ucFilter.ProjectSupport = true;
        ucFilter.FilterModuleType = ModuleType.CompanyCheck;
    }
}
