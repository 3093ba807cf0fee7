/*
 * Shows a cash account's income, expense and balance per movement type over a chosen start and end
 * date, as a data list and a column chart. Callers pass the cash code and date through SetData,
 * Consume or the CashDate property, which keep them in ViewState. ShowData calls GetDataTable,
 * which loads and caches the table once per control instance after moving both dates past the last
 * closed date. It binds that table to the list, then gives a trimmed copy to the chart. Captions
 * are registered in DoAddManualLanguageResource and copied into ViewState in
 * DoAfterLanguageBagReady, for use in date checks, the total row and chart titles.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;

using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Charts;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.Cash;

using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.UltraWebChart;

using System.Drawing;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using ASP;

using Part = Dorlevel.WEB.UI.Part;

[BWFProgram(3), BWFModule(6)]
public partial class NUserControls_NPTemelSet_Cash_CashFinalState : RCBusinessUserControl, Part.IDataProcess, Part.IDualDataProcess, IConsume, ICodeDefinition
{
    #region Properties
    /// <summary>
    /// Per-instance cache filled by GetDataTable; it is not kept in ViewState, so each request
    /// starts with it null and queries again on first use.
    /// </summary>
    protected DataTable fDataTable = null;
    /// <summary>
    /// INTERNALTIP value that marks the total row, both when it is rendered in
    /// DetailList_OnItemDataBound and when it is left out of the sums there.
    /// </summary>
    private const string CNS_TOPLAMHAREKETTIPI = "Z";

    /// <summary>
    /// Localized captions kept in ViewState so they survive postbacks; each reads as an empty
    /// string until DoAfterLanguageBagReady has stored it.
    /// </summary>
    protected string capTip { get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "capTip", string.Empty); } set { this.ViewState["capTip"] = value; } }
    protected string capTopGelir { get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "capTopGelir", string.Empty); } set { this.ViewState["capTopGelir"] = value; } }
    protected string capTopGider { get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "capTopGider", string.Empty); } set { this.ViewState["capTopGider"] = value; } }
    protected string capBakiye { get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "capBakiye", string.Empty); } set { this.ViewState["capBakiye"] = value; } }
    protected string capControlBasTar { get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "capControlBasTar", string.Empty); } set { this.ViewState["capControlBasTar"] = value; } }
    protected string capControlBitTar { get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "capControlBitTar", string.Empty); } set { this.ViewState["capControlBitTar"] = value; } }
    protected string capBitTarGreaterBasTar { get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "capBitTarGreaterBasTar", string.Empty); } set { this.ViewState["capBitTarGreaterBasTar"] = value; } }
    protected string capTutar { get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "capTutar", string.Empty); } set { this.ViewState["capTutar"] = value; } }
    protected string capGelir { get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "capGelir", string.Empty); } set { this.ViewState["capGelir"] = value; } }
    protected string capGider { get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "capGider", string.Empty); } set { this.ViewState["capGider"] = value; } }
    protected string capOncekiHareketler { get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "capOncekiHareketler", string.Empty); } set { this.ViewState["capOncekiHareketler"] = value; } }

    /// <summary>
    /// Resource handles whose text is resolved in DoAfterLanguageBagReady; they must be registered
    /// in DoAddManualLanguageResource first.
    /// </summary>
    protected Dorlevel.Core.LanguageResource lrTip = new LanguageResource(LanguageResource.Cash, 329);
    protected Dorlevel.Core.LanguageResource lrTopGelir = new LanguageResource(LanguageResource.Cash, 1115);
    protected Dorlevel.Core.LanguageResource lrTopGider = new LanguageResource(LanguageResource.Cash, 1116);
    protected Dorlevel.Core.LanguageResource lrBakiye = new LanguageResource(LanguageResource.Cash, 1104);
    protected Dorlevel.Core.LanguageResource lrControlBasTar = new LanguageResource(LanguageResource.Cash, 1187);
    protected Dorlevel.Core.LanguageResource lrControlBitTar = new LanguageResource(LanguageResource.Cash, 1188);
    protected Dorlevel.Core.LanguageResource lrBitTarGreaterBasTar = new LanguageResource(LanguageResource.Cash, 1189);
    protected Dorlevel.Core.LanguageResource lrTutar = new LanguageResource(LanguageResource.Cash, 335);
    protected Dorlevel.Core.LanguageResource lrGelir = new LanguageResource(LanguageResource.Cash, 326);
    protected Dorlevel.Core.LanguageResource lrGider = new LanguageResource(LanguageResource.Cash, 327);
    protected Dorlevel.Core.LanguageResource lrOncekiHareketler = new LanguageResource(LanguageResource.Cash, 1190);
    #endregion

    #region DoAddManualLanguageResource(), DoAfterLanguageBagReady()
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        base.LanguageBag.AddControlPropRes(rclbStartDate, new Dorlevel.Core.LanguageResource(LanguageResource.Cash, 419), "Text");
        base.LanguageBag.AddControlPropRes(ibRefresh, new LanguageResource(2384), "ToolTip");

        // Registers the code-only captions under one group so the language bag resolves them even
        // though no control property is bound to them.
        LangGrp lGrp = base.LanguageBag.AddGroup("lGrp");
        lGrp.AddCodeRes("kTip", lrTip);
        lGrp.AddCodeRes("kTopGelir", lrTopGelir);
        lGrp.AddCodeRes("kTopGider", lrTopGider);
        lGrp.AddCodeRes("kBakiye", lrBakiye);
        lGrp.AddCodeRes("kControlBasTar", lrControlBasTar);
        lGrp.AddCodeRes("kControlBitTar", lrControlBitTar);
        lGrp.AddCodeRes("kBitTarGreaterBasTar", lrBitTarGreaterBasTar);
        lGrp.AddCodeRes("kTutar", lrTutar);
        lGrp.AddCodeRes("kGelir", lrGelir);
        lGrp.AddCodeRes("kGider", lrGider);
        lGrp.AddCodeRes("kOncekiHar", lrOncekiHareketler);
    }
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady (sender, e);

        capTip = LanguageBagExtender.GetCaption(lrTip);
        capTopGelir = LanguageBagExtender.GetCaption(lrTopGelir);
        capTopGider = LanguageBagExtender.GetCaption(lrTopGider);
        capBakiye = LanguageBagExtender.GetCaption(lrBakiye);
        capControlBasTar = LanguageBagExtender.GetCaption(lrControlBasTar);
        capControlBitTar = LanguageBagExtender.GetCaption(lrControlBitTar);
        capBitTarGreaterBasTar = LanguageBagExtender.GetCaption(lrBitTarGreaterBasTar);
        capTutar = LanguageBagExtender.GetCaption(lrTutar);
        capGelir = LanguageBagExtender.GetCaption(lrGelir);
        capGider = LanguageBagExtender.GetCaption(lrGider);
        capOncekiHareketler = LanguageBagExtender.GetCaption(lrOncekiHareketler);
    }
    #endregion

    #region IDataProcess Interface
    public string CashCode
    {
        // Empty string when no cash code has been set yet.
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "CashCode", string.Empty); }
        set { this.ViewState["CashCode"] = value; }
    }

    public DateTime CashDate
    {
        // Falls back to today's date when nothing is stored.
        get { return RCWEBCoreLib.GetValue<DateTime>(this.ViewState, "CashDate", DateTime.Now.Date); }
        set { 
            this.ViewState["CashDate"] = value;
            // Both pickers get the same date, so a new CashDate shows a one-day range until the
            // user changes the end date.
            rcdcBasTar.SetValue(value);
            rcdcBitTar.SetValue(value);
        }
    }

    void Part.IDataProcess.SetData(params object[] partData)
    {
        // Expects the cash code at index 0 and a DateTime at index 1; the unboxing cast throws if
        // index 1 holds another type.
        if (RCCoreLib.ValidArray(partData))
        {
            CashCode = partData[0] as string;
            CashDate = (DateTime)partData[1];
        }
    }
    #endregion

    #region Part.IDualDataProcess Interface

    object Part.IDualDataProcess.GetData(string dataKey)
    {
        // Keys are matched case-insensitively; any unknown key returns an empty string rather than
        // null.
        if (dataKey.Equals(DualDataKeys.Core.Cash.CashCode, StringComparison.InvariantCultureIgnoreCase))
            return CashCode;
        else if (dataKey.Equals(DualDataKeys.Core.Cash.CashDate, StringComparison.InvariantCultureIgnoreCase))
            return CashDate;
        else
            return string.Empty;
    }

    private DataTable GetDataTable()
    {
        // Only the first call in a request queries; later calls, including those from the
        // date-change and refresh handlers, reuse the cached table.
        if (RCCoreLib.NotAssigned(fDataTable))
        {
            string masterCode = Dorlevel.Catalog.Catalogs.DM.Core.Cash.MASTERCODE_DM;
            string cmdComputeName = "GetCashInfo";
            // Account details are loaded first because the last closed date decides how far the
            // chosen dates must be moved.
            var dalCash = base.InvokeBll(masterCode, cmdComputeName, this.CashCode) as Dorlevel.DAL.Core.Cash.KasaMasDAL;

            // Each check passes a condition with its caption: no start date, no end date, and an
            // end date earlier than the start date.
            RCCoreLib.Assert(RCCoreLib.NotAssigned(rcdcBasTar.Value), capControlBasTar);
            RCCoreLib.Assert(RCCoreLib.NotAssigned(rcdcBitTar.Value), capControlBitTar);
            RCCoreLib.Assert((DateTime)rcdcBitTar.Value < (DateTime)rcdcBasTar.Value, capBitTarGreaterBasTar);

            // A date on or before the last closed date moves to the day after it. Example: closed
            // on the 10th, start chosen as the 8th, so the start becomes the 11th.
            if ((DateTime)rcdcBasTar.Value <= dalCash.CashLastClosedDate)
                rcdcBasTar.SetValue(dalCash.CashLastClosedDate.AddDays(1));

            if ((DateTime)rcdcBitTar.Value <= dalCash.CashLastClosedDate)
                rcdcBitTar.SetValue(dalCash.CashLastClosedDate.AddDays(1));

            // Only the date parts are sent, along with the last closed date, so times of day
            // picked in the pickers do not change the query.
            fDataTable = base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Cash.KASADM, "GetCashFinalState", CashCode, ((DateTime)rcdcBasTar.Value).Date, ((DateTime)rcdcBitTar.Value).Date, dalCash.CashLastClosedDate.Date) as DataTable;
        }

        return fDataTable;
    }

    private DataTable GetColumnCharDataSource()
    {
        // Works on a copy because the original, with INTERNALTIP and BAKIYE, is still read by the
        // list's item-bound handler. It also relies on GetDataTable having filled fDataTable,
        // which ShowData does first.
        DataTable dtColumnChart = fDataTable.Copy();
        // Clearing the key first stops a key constraint on a removed column from blocking the
        // Remove calls.
        dtColumnChart.PrimaryKey = null;
        dtColumnChart.Columns.Remove("INTERNALTIP");
        dtColumnChart.Columns.Remove("BAKIYE");

        dtColumnChart.Columns["TIP"].ColumnName = "TIP";
        // Renaming the income and expense columns to localized captions makes those captions the
        // series names the chart shows.
        dtColumnChart.Columns["GELIR"].ColumnName = capGelir;
        dtColumnChart.Columns["GIDER"].ColumnName = capGider;

        return dtColumnChart;
    }
    #endregion

    #region ShowData
    private void ShowData()
    {
        // The list must bind first: this call fills fDataTable, which GetColumnCharDataSource then
        // copies.
        dlFinalList.DataSource = GetDataTable();
        dlFinalList.DataBind();

        fPipelineColumnChart.DataSource = GetColumnCharDataSource();
        fPipelineColumnChart.DataBind();
    }
    #endregion

    protected void DetailList_OnItemDataBound(object sender, System.Web.UI.WebControls.DataListItemEventArgs e)
    {
        // Only rows bound as Item or AlternatingItem reach this block; other row types keep their
        // bound values.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // Only the total-marker row is rewritten; other rows keep the values bound from the
            // table.
            if ((string)((DataRowView)e.Item.DataItem).Row["INTERNALTIP"] == CNS_TOPLAMHAREKETTIPI) //Toplam
            {
                // The shown income is the last row's GELIR minus the GELIR of all non-total rows.
                // Example: last row 500, other rows 100 and 150, so 250 is shown. The values are
                // read from the table's last row, not from the row being bound.
                double fGelir = (double)fDataTable.Rows[fDataTable.Rows.Count - 1]["GELIR"]
                                 - fDataTable.Rows.OfType<DataRow>().Where(r => ((string)r["INTERNALTIP"]) != CNS_TOPLAMHAREKETTIPI).Sum(r => (double)r["GELIR"]);

                // Expense uses the same subtraction on GIDER, and the balance shown below is
                // income minus expense from these two results.
                double fGider = (double)fDataTable.Rows[fDataTable.Rows.Count - 1]["GIDER"] 
                                 - fDataTable.Rows.OfType<DataRow>().Where(r => ((string)r["INTERNALTIP"]) != CNS_TOPLAMHAREKETTIPI).Sum(r => (double)r["GIDER"]);

                ((Label)e.Item.FindControl("iTip")).Text = capOncekiHareketler;

                ((RCDBNumberLabel)e.Item.FindControl("iInput")).SetValue(fGelir);
                ((RCDBNumberLabel)e.Item.FindControl("iOutput")).SetValue(fGider);
                ((RCDBNumberLabel)e.Item.FindControl("iBalance")).SetValue(fGelir - fGider);
            }
        }
    }

    #region DoDataBind, DoFormCreate, DoFormLoad
    protected override void DoDataBind()
    {
        base.DoDataBind();
        ShowData();
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Both dates start on the cash date from CashHelper, giving a one-day range on first
        // display.
        rcdcBasTar.Value = CashHelper.GetCashDate();
        rcdcBitTar.Value = CashHelper.GetCashDate();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Titles and axis formats are set at PreRender, after DoAfterLanguageBagReady has filled
        // the captions; the fixed layout is applied here on each load.
        fPipelineColumnChart.PreRender += new EventHandler(fPipelineColumnChart_PreRender);
        PrepareColumChartProperties();

        rcdcBasTar.ValueChanged += new WebDateChooser.ValueChangedEventHandler(rcdcBasTar_ValueChanged);
        rcdcBitTar.ValueChanged += new WebDateChooser.ValueChangedEventHandler(rcdcBitTar_ValueChanged);

        ibRefresh.Click += new ImageClickEventHandler(ibRefresh_Click);
    }

    private void rcdcBasTar_ValueChanged(object sender, WebDateChooser.WebDateChooserEventArgs e)
    {
        // Choosing a start date copies it to the end date, so the range falls back to a single day
        // before the data is reloaded.
        if (RCCoreLib.Assigned(rcdcBasTar.Value))
            rcdcBitTar.SetValue(rcdcBasTar.Value);

        ShowData();
    }

    private void rcdcBitTar_ValueChanged(object sender, WebDateChooser.WebDateChooserEventArgs e)
    {
        ShowData();
    }

    private void ibRefresh_Click(object sender, ImageClickEventArgs e)
    {
        ShowData();
    }
    #endregion

    #region Default Chart Values
    void fPipelineColumnChart_PreRender(object sender, EventArgs e)
    {          
        // Caption properties are read here, late in the page cycle, so the chart shows the
        // localized text.
        fPipelineColumnChart.TitleBottom.Text = capTip;
        fPipelineColumnChart.TitleTop.Text = capTutar;

        fPipelineColumnChart.Data.SwapRowsAndColumns = false;
        fPipelineColumnChart.ChartType = ChartType.ColumnChart;
        fPipelineColumnChart.Legend.Location = LegendLocation.Top;
        fPipelineColumnChart.Legend.BorderThickness = 0;

        fPipelineColumnChart.Axis.Y.Labels.ItemFormat = AxisItemLabelFormat.Custom;
        // Y-axis labels use the same amount pattern as the tooltips, with decimals set by the
        // price precision.
        fPipelineColumnChart.Axis.Y.Labels.ItemFormatString = FormatingStringAsAmountForYAxis;
        fPipelineColumnChart.Axis.Y.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;

        fPipelineColumnChart.Axis.X.Labels.ItemFormat = AxisItemLabelFormat.DataValue;
        fPipelineColumnChart.Axis.X.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
    }

    private string FormatingStringAsAmount
    {
        get
        {
            // Builds an Infragistics data-value pattern with one zero per price decimal. Example:
            // a precision of 2 gives "<DATA_VALUE:0,0.00> ".
            return "<DATA_VALUE:0,0." + GetZerosInNDSFormat(NDSType.Price) + "> ";
        }
    }

    private void PrepareColumChartProperties()
    {
        // Adds a text appearance with an empty format string, aligned to the far edges; it is
        // added on every load because DoFormLoad calls this method each time.
        fPipelineColumnChart.ColumnChart.ChartText.Add(new ChartTextAppearance()
        {
            Column = -2,
            Row = -2,
            ItemFormatString = "",
            HorizontalAlign = StringAlignment.Far,
            VerticalAlign = StringAlignment.Far,
            Visible = true
        });

        fPipelineColumnChart.Data.UseRowLabelsColumn = false;

        // One bold font built from the top title's font is shared by both titles.
        Font titleFont = new Font(fPipelineColumnChart.TitleTop.Font, FontStyle.Bold);
        fPipelineColumnChart.TitleTop.Font = titleFont;
        fPipelineColumnChart.TitleTop.Margins.Left = 30;
        fPipelineColumnChart.TitleBottom.Font = titleFont;
        fPipelineColumnChart.TitleBottom.Margins.Right = 60;

        fPipelineColumnChart.Tooltips.Display = TooltipDisplay.MouseMove;
        fPipelineColumnChart.Tooltips.Format = TooltipStyle.DataValue;
        // Tooltips show the hovered value in the price-precision amount format.
        fPipelineColumnChart.Tooltips.FormatString = FormatingStringAsAmount;

        fPipelineColumnChart.Axis.X.Extent = 70;
        fPipelineColumnChart.Axis.X.TickmarkStyle = AxisTickStyle.Smart;
        fPipelineColumnChart.Axis.Y.Extent = 100;
        fPipelineColumnChart.Axis.Y.TickmarkStyle = AxisTickStyle.Smart;

        fPipelineColumnChart.Border = new BorderAppearance() { Thickness = 0 };
        fPipelineColumnChart.Legend.AlphaLevel = 0;
        fPipelineColumnChart.Legend.Visible = true;
        fPipelineColumnChart.Legend.BorderThickness = 0;

        fPipelineColumnChart.Width = Unit.Pixel(600);
        fPipelineColumnChart.Height = 400;

        fPipelineColumnChart.ColorModel.ModelStyle = ColorModels.CustomSkin;
        // With row-wise skinning off, the two paint elements are used in the order added, green
        // first and then red.
        fPipelineColumnChart.ColorModel.Skin.ApplyRowWise = false;
        fPipelineColumnChart.ColorModel.Skin.PEs.Add(new PaintElement(Color.FromArgb(153, 255, 153))); //Pastel green
        fPipelineColumnChart.ColorModel.Skin.PEs.Add(new PaintElement(Color.FromArgb(254, 144, 122))); //Pastel red
    }

    private string GetZerosInNDSFormat(NDSType ndsType)
    {
        String pattern = String.Empty;
        // Both loop variables are bytes taken from NDS, so the pattern has exactly NDS[ndsType]
        // zeros; a value of 0 returns an empty string.
        for (byte loopCount = NDS[ndsType], i = 0; i < loopCount; i++)
            pattern += "0";

        return pattern;
    }

    private string FormatingStringAsAmountForYAxis
    {
        get
        {
            // Builds the same pattern as FormatingStringAsAmount; it is kept separate for the Y
            // axis labels.
            return "<DATA_VALUE:0,0." + GetZerosInNDSFormat(NDSType.Price) + "> ";
        }
    }

    public int NDSDecimal
    {
        // Exposes the number of price decimals that the chart formats are built from.
        get { return NDS[NDSType.Price]; }
    }
    #endregion

    #region IConsume Interface
    public void Consume(Hashtable ht)
    {
        // Changes only the cash code, and only when the table and its cash code entry are present;
        // CashDate and the date pickers are left as they are.
        if (RCCoreLib.Assigned(ht) && RCCoreLib.Assigned(ht[DualDataKeys.Core.Cash.CashCode]))
        {
            CashCode = (string)ht[DualDataKeys.Core.Cash.CashCode];               
        }
    }

    public string[] Keys
    {
        get
        {
            // Lists the one key Consume reads, matching the entry it looks up in the table.
            return new string[] { DualDataKeys.Core.Cash.CashCode };
        }
    }
    #endregion
}
