/*
 * Draws a column chart of complaint counts for one chosen state, with an expired column and a
 * not-expired column, and offers an action that switches to a grid part.
 * DoAddManualLanguageResource registers the captions and sets isPrepared. DoAfterLanguageBagReady
 * then writes the translated captions into view state and the chart titles, but only if that
 * registration ran. Binding happens either through the state list's IndexChanged handler, which is
 * wired at load, or through SetData. Both paths load the state summary table, use its first column
 * as row labels and apply the stored column captions.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core.UI.Actions;
using Infragistics.WebUI.UltraWebChart;

[BWFModule(42)]
[BWFProgram(53)]
public partial class NUserControls_NPTemelSet_CRM_CrmStateSummaryInfoChart : RCUIBusinessUserControl<
    CRMComplaintManagementCenterUI, CrmComplaintManagementCenterPOPS>, IDataProcess, IDataFlow
{
    private readonly LanguageResource expired = new LanguageResource(42, 987);
    private readonly LanguageResource notExpired = new LanguageResource(42, 988);
    private readonly LanguageResource webPnlStateSumLR = new LanguageResource(42, 965);
    private readonly LanguageResource dgStateGroupCaption = new LanguageResource(42, 1509);
    private readonly LanguageResource dgChartGroupCaption = new LanguageResource(42, 1511);
    private readonly LanguageResource chartTitleBottom = new LanguageResource(42, 1108);
    private readonly LanguageResource chartTitleLeft = new LanguageResource(42, 1851);
    /// <summary>
    /// Per-request flag set by DoAddManualLanguageResource. It keeps SetColumnChartLabels from
    /// running before the caption resources are registered.
    /// </summary>
    private bool isPrepared;

    /// <summary>
    /// Kept in view state so a postback that only rebinds the chart can still label its columns. It
    /// returns an empty string if nothing was stored.
    /// </summary>
    private string EXPIRED
    {
        get => Dorlevel.Core.RCCoreLib.Assigned(ViewState["ExpiredText"]) ? ViewState["ExpiredText"].ToString() : string.Empty;
        set => ViewState["ExpiredText"] = value;
    }

    private string NOTEXPIRED
    {
        get => Dorlevel.Core.RCCoreLib.Assigned(ViewState["NotExpiredText"]) ? ViewState["NotExpiredText"].ToString() : string.Empty;
        set => ViewState["NotExpiredText"] = value;
    }


    private void SetColumnChartLabels()
    {
        EXPIRED = LanguageBagExtender.GetCaption(expired);
        NOTEXPIRED = LanguageBagExtender.GetCaption(notExpired);
        chartStateSumInfo.TitleBottom.Text = LanguageBagExtender.GetCaption(chartTitleBottom);
        chartStateSumInfo.TitleLeft.Text = LanguageBagExtender.GetCaption(chartTitleLeft);
    }

    private void SetLabelsStateSumChart()
    {
        // Labels are assigned by position, so the first value column of the bound table is
        // captioned as expired and the second as not expired.
        chartStateSumInfo.Data.SetColumnLabels(new string[] { EXPIRED, NOTEXPIRED });
    }


    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExtSumChart.AddControlPropRes(DGStateGrid, dgStateGroupCaption, "GroupCaption");
        RcLangBagExtSumChart.AddControlPropRes(DGComplaintChart, dgChartGroupCaption, "GroupCaption");

        var langGrp = RcLangBagExtSumChart.AddGroup("ColumnChartLabels");
        langGrp.AddCodeRes("Expired", expired);
        langGrp.AddCodeRes("NotExpired", notExpired);
        langGrp.AddCodeRes("XLabel", chartTitleBottom);
        langGrp.AddCodeRes("YLabel", chartTitleLeft);
        isPrepared = true;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // Without the registration step in this request, the captions would not be resolved, so
        // labelling is skipped.
        if (!isPrepared) return;
        SetColumnChartLabels();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Visibility at load time decides whether a later index change in the list rebinds the
        // chart at all.
        if (ChartComplaintStateList.Visible)
        {
            ChartComplaintStateList.IndexChanged += BindStateSumInfoChartData;
        }
    }

    protected void BindStateSumInfoChartData(byte state)
    {
        var complaintSumScrDal = UIObject.GetStateSum(Convert.ToByte(state));
        var dataTable = complaintSumScrDal.GetInternalDataTable();
        chartStateSumInfo.Data.DataSource = dataTable;
        chartStateSumInfo.Data.DataBind();
        //Datasource bound to chart
        chartStateSumInfo.Data.RowLabelsColumn = 0;
        chartStateSumInfo.Data.UseRowLabelsColumn = true;
        //Chart labels are set according to language resource
        SetLabelsStateSumChart();
    }

    public void InfoIsVisible(bool flag)
    {
        ChartComplaintStateList.Visible = flag;
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Starts from the base actions and appends this control's own action.
        List<UIAction> actionList = new List<UIAction>(base.DoBindLocalActions());

        // The action is named ShowGrid, the same as the public method below.
        actionList.Add(new UILocalAction(new UIActionData("ShowGrid")
        {
            Group = new LanguageResource(42, 993),
            Description = new LanguageResource(42, 1026),
        }));

        return actionList;
    }

    public void ShowGrid()
    {
        ActiveDPartManager.ActivateDPart("DPGrid");
    }

    public void SetData(params object[] partData)
    {
        // The first element must exist and convert to a byte. For example, "3" becomes state 3, an
        // empty array throws IndexOutOfRangeException, and 256 throws OverflowException.
        BindStateSumInfoChartData(Convert.ToByte(partData[0]));
    }


    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> retList = new List<PFVData>();

        // One root entry with a single child for the grid part.
        var part = new PFVData(new LanguageResource(42, 1721));
        retList.Add(part);

        //Grid
        part.Childs.Add(new PFVData(new LanguageResource(42, 1631)));

        return retList;
    }
}
