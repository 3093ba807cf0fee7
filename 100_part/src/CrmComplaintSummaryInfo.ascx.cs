/*
 * Shows a complaint summary as five count labels and a 3D pie chart. On activation it fetches the
 * summary from UIObject.GetComplaintSum and writes its first row's counts to the labels. It then
 * binds the chart to the summary table with the two total columns removed and names the remaining
 * columns with localized captions. Those captions are registered in DoAddManualLanguageResource
 * and resolved in DoAfterLanguageBagReady into ViewState-backed properties; if that has not
 * happened before DoActivationDataBind, the column labels come out empty.
 */
using Infragistics.WebUI.UltraWebChart;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Charts;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web.UI.WebControls;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;


[BWFModule(42)]
[BWFProgram(53)]
public class NUserControls_NPTemelSet_CRM_CrmComplaintSummaryInfo : RCUIBusinessUserControl<CRMComplaintManagementCenterUI, Dorlevel.POPS.Core.CRM.CrmComplaintManagementCenterPOPS>, IDataFlow
{
    protected RCLabel rcLblExpOpenComp;
    protected RCDBLabel rcDbLblExpiredOpenComp;
    protected RCLabel rcLblNotExpOpenComp;
    protected RCDBLabel rcDbLblNotExpiredOpenComp;
    protected RCLabel rcLblTotOpenComp;
    protected RCDBLabel rcDbLblTotalOpenComp;
    protected RCLabel rcLblTotClosingComp;
    protected RCDBLabel rcDbLblTotalClosingComp;
    protected RCLabel rcLblTotComp;
    protected RCDBLabel rcDBLblTotalComp;
    protected RC3DPieChart chartComplaintSum;
    protected LanguageBagExtender LangBagExtSummaryChart;

    /// <summary>
    /// The first resource supplies the chart's bottom title; the other three supply the slice
    /// captions, in the order expired open, not expired open, closed.
    /// </summary>
    private readonly LanguageResource chartCompSumLR = new LanguageResource(42, 989);
    private readonly LanguageResource chartColumnLblExpCompCount = new LanguageResource(42, 967);
    private readonly LanguageResource chartColumnLblNotExpCompCount = new LanguageResource(42, 969);
    private readonly LanguageResource chartColumnLblTotalClosedCompCount = new LanguageResource(42, 971);

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    private string EXPIREDOPEN
    {
        // Returns an empty string when ViewState holds no entry, so an unresolved caption gives a
        // blank slice label instead of a null; ViewState keeps the caption across postbacks.
        get { return ((Dorlevel.Core.RCCoreLib.Assigned(ViewState["ExpCompCount"]) ? ViewState["ExpCompCount"].ToString() : string.Empty)); }
        set { ViewState["ExpCompCount"] = value; }
    }

    private string NOTEXPIREDOPEN
    {
        get { return ((Dorlevel.Core.RCCoreLib.Assigned(ViewState["NotExpCompCount"]) ? ViewState["NotExpCompCount"].ToString() : string.Empty)); }
        set { ViewState["NotExpCompCount"] = value; }
    }

    private string TOTALCLOSED
    {
        get { return ((Dorlevel.Core.RCCoreLib.Assigned(ViewState["TotalClosedCompCount"]) ? ViewState["TotalClosedCompCount"].ToString() : string.Empty)); }
        set { ViewState["TotalClosedCompCount"] = value; }
    }

    private void BindComplaintSumInfoChartData()
    {
        ComplaintSumDAL complSumDal = UIObject.GetComplaintSum();
        DataTable dt = complSumDal.GetInternalDataTable();

        chartComplaintSum.TitleBottom.HorizontalAlign = StringAlignment.Center;
        chartComplaintSum.TitleBottom.Font = new Font(chartComplaintSum.TitleBottom.Font, FontStyle.Bold);

        // A zero percent threshold keeps small slices from being folded into a combined "others"
        // slice.
        chartComplaintSum.PieChart3D.OthersCategoryPercent = 0;
        chartComplaintSum.Legend.Location = LegendLocation.Top;
        chartComplaintSum.Width = Unit.Pixel(600);
        chartComplaintSum.Height = Unit.Pixel(400);

        chartComplaintSum.Legend.SpanPercentage = 30;
        chartComplaintSum.Border.Thickness = 0;

        // Removing the total columns leaves only the columns the chart shows, which
        // DoActivationDataBind then names with three captions; the order of the remaining columns
        // must match that label array.
        dt.Columns.Remove(complSumDal.GetColumnByProp("TotalOCompCount"));
        dt.Columns.Remove(complSumDal.GetColumnByProp("TotalCompCount"));

        chartComplaintSum.Data.DataSource = dt;
        chartComplaintSum.Data.DataBind();
    }

    private void SetDBLabels()
    {
        ComplaintSumDAL complaintSummaryDAL = UIObject.GetComplaintSum();
        // Positions on the first row so the count properties below read that row's values.
        complaintSummaryDAL.MoveFirst();
        rcDbLblExpiredOpenComp.Text = complaintSummaryDAL.ExpiredOCompCount.ToString();
        rcDbLblNotExpiredOpenComp.Text = complaintSummaryDAL.NotExpiredOCompCount.ToString();
        rcDbLblTotalOpenComp.Text = complaintSummaryDAL.TotalOCompCount.ToString();
        rcDbLblTotalClosingComp.Text = complaintSummaryDAL.TotalCCompCount.ToString();
        rcDBLblTotalComp.Text = complaintSummaryDAL.TotalCompCount.ToString();
    }
    /// <summary>
    /// Labels are filled first, then the chart is bound, and the column labels are applied last,
    /// after DataBind has created the chart's columns from the trimmed table.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        SetDBLabels();
        BindComplaintSumInfoChartData();
        DataAppearance appear = chartComplaintSum.Data;
        // The array order maps to column order: the first remaining column gets EXPIREDOPEN, the
        // second NOTEXPIREDOPEN, the third TOTALCLOSED.
        string[] labels = new string[] { EXPIREDOPEN, NOTEXPIREDOPEN, TOTALCLOSED };
        appear.SetColumnLabels(labels);
    }
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Ties the chart's bottom title Text to chartCompSumLR, so the title follows the current
        // language.
        LangBagExtSummaryChart.AddObjectPropRes(chartComplaintSum.TitleBottom, chartCompSumLR, "Text");
        // The three codes are registered under one named group so their captions can be looked up
        // later in DoAfterLanguageBagReady.
        LangGrp group = LangBagExtSummaryChart.AddGroup("ComplaintChartLabels");
        group.AddCodeRes("ExpiredOpen", chartColumnLblExpCompCount);
        group.AddCodeRes("NotExpiredOpen", chartColumnLblNotExpCompCount);
        group.AddCodeRes("TotalClosed", chartColumnLblTotalClosedCompCount);
    }
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        // Stores each resolved caption through the ViewState-backed properties, which
        // DoActivationDataBind reads when labelling the chart columns.
        EXPIREDOPEN = LanguageBagExtender.GetCaption(chartColumnLblExpCompCount);
        NOTEXPIREDOPEN = LanguageBagExtender.GetCaption(chartColumnLblNotExpCompCount);
        TOTALCLOSED = LanguageBagExtender.GetCaption(chartColumnLblTotalClosedCompCount);
    }
    #region IDataFlow Members

    public List<PFVData> GetDPartFlowList()
    {
        return null;
    }

    #endregion
}
