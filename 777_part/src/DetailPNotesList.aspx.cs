using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

/// <summary>
/// Müşteri çek ve senedi detay listeleme ekranı
/// </summary>
[BWFModule(7)]
[BWFProgram(17)]
public class NPTemelSet_CPN_CustomerPNote_Reports_DetailPNotesList : CPNReportWPage<
                                                                                        DetailCustomerPNotesListUI,
                                                                                        IFDOfCustDetailPNotesListPOPS,
                                                                                        IFDOfDetailPNotesList>,
                                                                     System.Web.SessionState.IReadOnlySessionState,
                                                                     System.Web.SessionState.IRequiresSessionState
{
    #region override properties
    /// <summary>
    ///  Aktif sayfanın LangBag nesnesi
    /// </summary>
    protected new LanguageBagExtender LangBag;

    /// <summary>
    /// Filtre kontrolü
    /// </summary>
    protected ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx ucFilter;

    /// <summary>
    /// Detail profile for intance access
    /// </summary>
    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }

    /// <summary>
    /// Complementary Global.asax data for instance access
    /// </summary>
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }
    #endregion

    #region override methods

    /// <summary>
    /// Tab sayısını bulur
    /// </summary>
    /// <returns>Tab sayısı</returns>
    protected override int GetVisibleCustomTabsCount()
    {
        // This page shows a single custom tab.
        return 1;
    }

    /// <summary>
    /// Krıterlere uygun parametileri doldurur
    /// </summary>
    /// <param name="list"></param>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        // The base keys are kept and these three are appended after them, so the page requests
        // project, usage-type and head-office parameters on top of the common ones.
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    /// <summary>
    /// Form init
    /// Filtre kontrolüne UI nesnesini atar
    /// </summary>
    /// <param name="e">event args</param>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The filter is given the page's UI object during init, after base.OnInit, so that it
        // already has it when its options are set in DoFormLoad.
        ucFilter.SetMainPOPS(UIObject);
    }

    /// <summary>
    /// Form Load
    /// </summary>
    /// <param name="sender">Form</param>
    /// <param name="e">EventArgs</param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Limits the filter to the customer side of notes.
        ucFilter.FilterModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote;
        ucFilter.ProjectSupport = true;
        // Unlike the fixed flags around it, the return-state option is not hardcoded; it follows
        // whatever the UI object's CheckStateHasReturn reports.
        ucFilter.StateHasReturn = UIObject.CheckStateHasReturn();
        ucFilter.UseRemainderAmount = true;
    }
    #endregion
}
