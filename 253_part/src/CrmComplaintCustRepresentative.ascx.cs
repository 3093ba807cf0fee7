/*
 * Renders complaint statistics per customer representative as charts. On each prerender it fetches
 * one table of complaint data and puts a single column chart covering all rows across the top of
 * mainTable. It then adds one 3D pie chart per data row, two pies to a table row. Titles and
 * series labels come from language resources: DoAddManualLanguageResource registers them with the
 * language bag, and DoAfterLanguageBagReady copies the resolved captions into ViewState-backed
 * properties that the chart builders read. Captions persist across postbacks in ViewState, while
 * the chart controls are created anew in every OnPreRender call.
 */
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Resources.Appearance;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI.Charts;
using Dorlevel.UIService.Core.CRM;
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web;
using System.Data;
using Infragistics.UltraChart.Shared.Styles;
using Dorlevel.WEB.UI;
using Dorlevel.WEB;
using System.Web.Profile;
using System.Web.UI;

[BWFModule(42)]
[BWFProgram(53)]
public partial class NUserControls_NPTemelSet_CRM_CrmComplaintCustRepresentative
    : RCUIBusinessUserControl<CRMComplaintManagementCenterUI, CrmComplaintManagementCenterPOPS>
{
    #region State Fields



    /// <summary>
    /// Each caption is kept in ViewState so it survives postbacks. It is written only in
    /// DoAfterLanguageBagReady, and the chart builders read it from here.
    /// </summary>
    private string AllCustBasedCompTitle
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "AllCustBasedCompTitle", string.Empty); }
        set { ViewState["AllCustBasedCompTitle"] = value; }
    }
    private string CustBasedCompTitle
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CustBasedCompTitle", string.Empty); }
        set { ViewState["CustBasedCompTitle"] = value; }
    }
    private string ComplaintCount
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ComplaintCount", string.Empty); }
        set { ViewState["ComplaintCount"] = value; }
    }
    private string CustRepresant
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CustRepresant", string.Empty); }
        set { ViewState["CustRepresant"] = value; }
    }
    private string ExpiredOpenText
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ExpiredOpenText", string.Empty); }
        set { ViewState["ExpiredOpenText"] = value; }
    }
    private string NotExpiredOpenText
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "NotExpiredOpenText", string.Empty); }
        set { ViewState["NotExpiredOpenText"] = value; }
    }
    private string TotalClosedText
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "TotalClosedText", string.Empty); }
        set { ViewState["TotalClosedText"] = value; }
    }


    #endregion

    #region Properties
    /// <summary>
    /// The as cast yields null when the current profile is not a DefaultProfile, so callers must
    /// handle null.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return Context.Profile as DefaultProfile;
        }
    }

    /// <summary>
    /// The as cast yields null when the running application object is not the generated global_asax
    /// type.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance as ASP.global_asax;
        }
    }


    #endregion

    #region Control Events
    #endregion

    #region Methods



    /// <summary>
    /// Builds the summary chart over every row of dt and binds it at a fixed 900 by 500 pixels with
    /// the legend hidden.
    /// </summary>
    RCColumnChart PrepareColumnChart(DataTable dt)
    {

        RCColumnChart _chart = new RCColumnChart();
        _chart.SwapRowsAndColumns = false;

        // Column index 1, the second column of dt, supplies each bar group's label.
        _chart.Data.RowLabelsColumn = 1;
        _chart.Data.UseRowLabelsColumn = true;
        // The three status captions become the series labels in this order: expired open, not
        // expired open, closed.
        _chart.Data.SetColumnLabels(new string[] { ExpiredOpenText, NotExpiredOpenText, TotalClosedText });

        // Reserves space along the X axis for the row labels.
        _chart.Axis.X.Extent = 200;
        _chart.TitleTop.Text = ComplaintCount;
        _chart.TitleBottom.Text = AllCustBasedCompTitle;

        _chart.TitleTop.FontColor = System.Drawing.Color.LightGray;
        _chart.TitleBottom.FontColor = System.Drawing.Color.Black;
        _chart.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
        _chart.LegendVisibility = false;
        _chart.Legend.BorderThickness = 0;
        _chart.LegendLocation = LegendLocation.Top;
        _chart.Border.Thickness = 1;


        _chart.Width = Unit.Pixel(900);
        _chart.Height = Unit.Pixel(500);

        _chart.DataSource = dt;
        _chart.DataBind();

        return _chart;
    }

    /// <summary>
    /// Builds one pie from a table that BindComplaintData always fills with exactly one row, so
    /// Rows[0] is that representative's row; an empty table would throw at the title lookup.
    /// </summary>
    RC3DPieChart PreparePieChart(DataTable dt)
    {

        RC3DPieChart _chart = new RC3DPieChart();

        // A zero threshold keeps every slice separate instead of folding small slices into an
        // Others slice.
        _chart.PieChart3D.OthersCategoryPercent = 0;
        _chart.PieChart3D.OthersCategoryText = "";
        _chart.Height = Unit.Pixel(250);
        _chart.Width = Unit.Pixel(500);

        _chart.LegendVisibility = true;
        _chart.Legend.SpanPercentage = 50;
        _chart.Legend.BorderThickness = 0;
        _chart.LegendLocation = LegendLocation.Top;

        _chart.Border.Thickness = 1;
        _chart.Data.SetColumnLabels(new string[] { ExpiredOpenText, NotExpiredOpenText, TotalClosedText });

        // The title stays "..." when either the name or the number column is DBNull. Otherwise, a
        // name X with number 7 gives "X (7)". The number passes through Convert.ToInt16, so it
        // must fit a 16-bit integer.
        string chartTitle = "...";
        if (!(Equals(dt.Rows[0]["CLC_MUSTERITEMSILCISIISIM"], DBNull.Value) || Equals(dt.Rows[0]["CLC_MUSTERITEMSILCISI"], DBNull.Value)))
            chartTitle = string.Format("{0} ({1})", Convert.ToString(dt.Rows[0]["CLC_MUSTERITEMSILCISIISIM"]), Convert.ToInt16(dt.Rows[0]["CLC_MUSTERITEMSILCISI"]));

        _chart.TitleTop.FontColor = System.Drawing.Color.Black;
        _chart.TitleTop.FontSizeBestFit = true;
        _chart.TitleTop.Text = chartTitle;
        // The localized caption serves as a format string, with chartTitle filling its {0}
        // placeholder.
        _chart.TitleBottom.Text = string.Format(this.CustBasedCompTitle, chartTitle);
        _chart.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;

        _chart.DataSource = dt;
        _chart.DataBind();

        return _chart;
    }

    /// <summary>
    /// Lays out the charts in mainTable: the first row holds one two-column cell with the summary
    /// chart, and the pie cells follow below it.
    /// </summary>
    void BindComplaintData()
    {

        DataTable dt = UIObject.getCustRepresentativeComplaint();

        HtmlTableCell firstCell = new HtmlTableCell();
        firstCell.ColSpan = 2;
        firstCell.Align = "center";
        firstCell.Controls.Add(PrepareColumnChart(dt));
        HtmlTableRow first = new HtmlTableRow();
        first.Cells.Add(firstCell);
        mainTable.Rows.Add(first);


        int count = 0;
        HtmlTableRow row = null;
        foreach (DataRow dr in dt.Rows)
        {
            // Clone copies only the schema and ImportRow adds this one row, so each pie gets the
            // summary chart's columns but a single representative's data.
            DataTable dtTemp = new DataTable();
            dtTemp = dt.Clone();
            dtTemp.ImportRow(dr);

            HtmlTableCell cell = new HtmlTableCell();
            cell.Align = "center";
            cell.Controls.Add(PreparePieChart(dtTemp));
            // count is 0, 2, 4 for the first, third and fifth pie, so a new row starts at each of
            // those and the following pie joins it. For example, with three data rows, pies one
            // and two share a row and pie three sits alone.
            if (count++ % 2 == 0)
                row = new HtmlTableRow();
            row.Cells.Add(cell);

            mainTable.Rows.Add(row);
        }
    }




    #endregion

    #region Eventhandler

    /// <summary>
    /// Binding happens after base.OnPreRender and reads the caption properties, so the charts show
    /// whatever captions DoAfterLanguageBagReady stored.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        BindComplaintData();
    }

    /// <summary>
    /// Registers each language resource under its code key in one group so the language bag can
    /// resolve its caption.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LangGrp group = RcLangBagExtCustRep.AddGroup("langGrp");
        group.AddCodeRes("allCustBasedCompTitleLR", allCustBasedCompTitleLR);
        group.AddCodeRes("custBasedCompTitleLR", custBasedCompTitleLR);
        group.AddCodeRes("complaintCountLR", complaintCountLR);
        group.AddCodeRes("custRepresantLR", custRepresantLR);
        group.AddCodeRes("expiredOpenLR", expiredOpenLR);
        group.AddCodeRes("notExpiredOpenLR", notExpiredOpenLR);
        group.AddCodeRes("totalClosedLR", totalClosedLR);
    }

    /// <summary>
    /// Resolves each registered resource to its caption and stores it for use by the chart
    /// builders.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        AllCustBasedCompTitle = LanguageBagExtender.GetCaption(allCustBasedCompTitleLR);
        CustBasedCompTitle = LanguageBagExtender.GetCaption(custBasedCompTitleLR);
        ComplaintCount = LanguageBagExtender.GetCaption(complaintCountLR);
        CustRepresant = LanguageBagExtender.GetCaption(custRepresantLR);
        ExpiredOpenText = LanguageBagExtender.GetCaption(expiredOpenLR);
        NotExpiredOpenText = LanguageBagExtender.GetCaption(notExpiredOpenLR);
        TotalClosedText = LanguageBagExtender.GetCaption(totalClosedLR);
    }

    #endregion
    #region Language Resources

    /// <summary>
    /// Each resource appears in two places: it is registered in DoAddManualLanguageResource and
    /// read back in DoAfterLanguageBagReady. A new caption needs both entries plus a ViewState
    /// property.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource allCustBasedCompTitleLR = new Dorlevel.Core.LanguageResource(42, 1505);
    private readonly Dorlevel.Core.LanguageResource custBasedCompTitleLR = new Dorlevel.Core.LanguageResource(42, 1900);
    private readonly Dorlevel.Core.LanguageResource complaintCountLR = new Dorlevel.Core.LanguageResource(42, 1851);
    private readonly Dorlevel.Core.LanguageResource custRepresantLR = new Dorlevel.Core.LanguageResource(42, 951);
    private readonly Dorlevel.Core.LanguageResource expiredOpenLR = new Dorlevel.Core.LanguageResource(42, 982);
    private readonly Dorlevel.Core.LanguageResource notExpiredOpenLR = new Dorlevel.Core.LanguageResource(42, 981);
    private readonly Dorlevel.Core.LanguageResource totalClosedLR = new Dorlevel.Core.LanguageResource(42, 986);

    #endregion
}
