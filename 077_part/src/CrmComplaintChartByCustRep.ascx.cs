/*
 * Builds a section of five 3D pie charts that show complaints per customer representative, split
 * into all, open, closed, expired open and non-expired open. Each chart's data comes from one
 * method of the CRM complaint catalog through InvokeBll. PreparePieChart lays out and binds each
 * chart during OnPreRender. Language resources are registered first, and their no-data captions
 * are then stored in ViewState. Each chart's InvalidDataReceived handler reads its caption from
 * there when the chart has nothing to show.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Charts;
using Dorlevel.Core;
using Dorlevel.Catalog;

public partial class NUserControls_NPTemelSet_CRM_CrmComplaintChartByCustRep : RCBusinessUserControl
{
    protected LanguageBagExtender langBagExtender;
    protected RC3DPieChart pieChartAll;
    protected RC3DPieChart pieChartOpen;
    protected RC3DPieChart pieChartClosed;
    protected RC3DPieChart pieChartExpired;
    protected RC3DPieChart pieChartNonExpired;
    protected System.Web.UI.UpdatePanel upMain;
    /// <summary>
    /// Keys of the five no-data texts. They are used both to register code resources and to read
    /// captions, so the two steps always refer to the same entries.
    /// </summary>
    private LanguageResource noCompLR = new LanguageResource(42, 1893);
    private LanguageResource noOpenCompLR = new LanguageResource(42, 1894);
    private LanguageResource noClosedCompLR = new LanguageResource(42, 1895);
    private LanguageResource noExOpenCompLR = new LanguageResource(42, 1896);
    private LanguageResource noNonExOpenCompLR = new LanguageResource(42, 1897);

    /// <summary>
    /// The caption is kept in ViewState so it stays available on postbacks. Reads fall back to
    /// String.Empty if it was never stored.
    /// </summary>
    private string NoCompMsg
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "NoCompMsg", String.Empty); }
        set { this.ViewState["NoCompMsg"] = value; }
    }

    private string NoOpenCompMsg
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "NoOpenCompMsg", String.Empty); }
        set { this.ViewState["NoOpenCompMsg"] = value; }
    }

    private string NoClosedCompMsg
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "NoClosedCompMsg", String.Empty); }
        set { this.ViewState["NoClosedCompMsg"] = value; }
    }

    private string NoExOpenCompMsg
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "NoExOpenCompMsg", String.Empty); }
        set { this.ViewState["NoExOpenCompMsg"] = value; }
    }

    private string NoNonExOpenCompMsg
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "NoNonExOpenCompMsg", String.Empty); }
        set { this.ViewState["NoNonExOpenCompMsg"] = value; }
    }

    /// <summary>
    /// Shared chart setup: a centered bold bottom title based on the top title's font, a left
    /// legend spanning 30 percent, padding 30, no border and a fixed 600 by 250 pixel size. No
    /// slices are grouped into Others, and labels come from column index 1 of the table without
    /// swapping rows and columns.
    /// </summary>
    private void PreparePieChart(RC3DPieChart pieChart, DataTable dt)
    {
        pieChart.TitleBottom.HorizontalAlign = StringAlignment.Center;
        pieChart.TitleBottom.Font = new Font(pieChart.TitleTop.Font, FontStyle.Bold);
        pieChart.Legend.SpanPercentage = 30;
        pieChart.Style.Add(System.Web.UI.HtmlTextWriterStyle.Padding, "30");
        pieChart.Border.Thickness = 0;
        pieChart.PieChart3D.OthersCategoryPercent = 0;
        pieChart.Legend.Location = LegendLocation.Left;
        pieChart.Height = Unit.Pixel(250);
        pieChart.Width = Unit.Pixel(600);
        pieChart.Data.RowLabelsColumn = 1;
        pieChart.Data.SwapRowsAndColumns = false;
        pieChart.Data.UseRowLabelsColumn = true;
        // When Assigned(dt) holds and the table has 0 rows, null is bound instead. Otherwise dt
        // itself is bound, so a null dt stays null.
        pieChart.DataSource = RCCoreLib.Assigned(dt) && dt.Rows.Count == 0 ? null : dt;
        pieChart.DataBind();
    }

    /// <summary>
    /// Sets the text and fixed style of the label shown when a chart raises InvalidDataReceived.
    /// FontSizeBestFit is turned off so the 14-pixel serif size is used as given.
    /// </summary>
    private void PrepareChartInvalidDataLabel(string invalidDataMsg, ChartDataInvalidEventArgs e)
    {
        e.Text = invalidDataMsg;
        e.LabelStyle.FontColor = Color.Black;
        e.LabelStyle.FontSizeBestFit = false;
        e.LabelStyle.Font = new Font(FontFamily.GenericSerif, 14, System.Drawing.GraphicsUnit.Pixel);
        e.LabelStyle.HorizontalAlign = StringAlignment.Center;
    }

    /// <summary>
    /// The as cast gives null for a result that is not a DataTable, and PreparePieChart then binds
    /// null.
    /// </summary>
    private DataTable GetAllComplaint()
    {
        return base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTBYCUSTREPRESENTATIVE, "GetAllComplaint") as DataTable;
    }

    private DataTable GetExpiredOpenComplaints()
    {
        return base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTBYCUSTREPRESENTATIVE, "GetExpiredOpenComplaints") as DataTable;
    }

    private DataTable GetNonExpiredOpenComplaints()
    {
        return base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTBYCUSTREPRESENTATIVE, "GetNonExpiredOpenComplaints") as DataTable;
    }

    private DataTable GetOpenComplaints()
    {
        return base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTBYCUSTREPRESENTATIVE, "GetOpenComplaints") as DataTable;
    }

    private DataTable GetClosedComplaints()
    {
        return base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTBYCUSTREPRESENTATIVE, "GetClosedComplaints") as DataTable;
    }

    public NUserControls_NPTemelSet_CRM_CrmComplaintChartByCustRep() : base() { }

    
    #region event handlers
    /// <summary>
    /// Routes each chart's invalid-data event to its own caption. All five handlers share
    /// PrepareChartInvalidDataLabel and differ only in the message passed.
    /// </summary>
    private void pieChartAll_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
    {
        PrepareChartInvalidDataLabel(NoCompMsg, e);
    }

    private void pieChartOpen_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
    {
        PrepareChartInvalidDataLabel(NoOpenCompMsg, e);
    }

    private void pieChartClosed_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
    {
        PrepareChartInvalidDataLabel(NoClosedCompMsg, e);
    }

    private void pieChartExpired_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
    {
        PrepareChartInvalidDataLabel(NoExOpenCompMsg, e);
    }

    private void pieChartNonExpired_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
    {
        PrepareChartInvalidDataLabel(NoNonExOpenCompMsg, e);

    }

    #endregion


    #region override methods
    /// <summary>
    /// Loads and binds the five charts late in the lifecycle, after DoFormLoad has attached the
    /// handlers. Each chart costs one catalog call per request.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        PreparePieChart(pieChartAll, GetAllComplaint());
        PreparePieChart(pieChartOpen, GetOpenComplaints());
        PreparePieChart(pieChartClosed, GetClosedComplaints());
        PreparePieChart(pieChartExpired, GetExpiredOpenComplaints());
        PreparePieChart(pieChartNonExpired, GetNonExpiredOpenComplaints());
    }

    /// <summary>
    /// Wires the five invalid-data handlers. Without them, a chart with no rows would show no
    /// explanatory text.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        pieChartAll.InvalidDataReceived += new ChartDataInvalidEventHandler(pieChartAll_InvalidDataReceived);
        pieChartExpired.InvalidDataReceived += new ChartDataInvalidEventHandler(pieChartExpired_InvalidDataReceived);
        pieChartNonExpired.InvalidDataReceived += new ChartDataInvalidEventHandler(pieChartNonExpired_InvalidDataReceived);
        pieChartOpen.InvalidDataReceived += new ChartDataInvalidEventHandler(pieChartOpen_InvalidDataReceived);
        pieChartClosed.InvalidDataReceived += new ChartDataInvalidEventHandler(pieChartClosed_InvalidDataReceived);

    }

    /// <summary>
    /// Binds each chart's TitleBottom Text to a language resource. It then groups the five no-data
    /// keys under langGroup so GetCaption can resolve them later.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        langBagExtender.AddObjectPropRes(pieChartAll.TitleBottom, new LanguageResource(42, 1885), "Text");
        langBagExtender.AddObjectPropRes(pieChartExpired.TitleBottom, new LanguageResource(42, 1886), "Text");
        langBagExtender.AddObjectPropRes(pieChartNonExpired.TitleBottom, new LanguageResource(42, 1887), "Text");
        langBagExtender.AddObjectPropRes(pieChartOpen.TitleBottom, new LanguageResource(42, 1888), "Text");
        langBagExtender.AddObjectPropRes(pieChartClosed.TitleBottom, new LanguageResource(42, 1889), "Text");

        LangGrp GroupCode = langBagExtender.AddGroup("langGroup");

        // creating code resources
        GroupCode.AddCodeRes("noCompLR", noCompLR);
        GroupCode.AddCodeRes("noOpenCompLR", noOpenCompLR);
        GroupCode.AddCodeRes("noClosedCompLR", noClosedCompLR);
        GroupCode.AddCodeRes("noExOpenCompLR", noExOpenCompLR);
        GroupCode.AddCodeRes("noNonExOpenCompLR", noNonExOpenCompLR);
    }

    /// <summary>
    /// Copies the resolved captions into ViewState, where the handlers read them. This must run
    /// after DoAddManualLanguageResource has registered the keys.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        NoCompMsg = LanguageBagExtender.GetCaption(noCompLR);
        NoOpenCompMsg = LanguageBagExtender.GetCaption(noOpenCompLR);
        NoClosedCompMsg = LanguageBagExtender.GetCaption(noClosedCompLR);
        NoExOpenCompMsg = LanguageBagExtender.GetCaption(noExOpenCompLR);
        NoNonExOpenCompMsg = LanguageBagExtender.GetCaption(noNonExOpenCompLR);
    }

    #endregion

}
