/*
 * Builds an Infragistics web chart during pre-render, fills it with a DataTable that the page
 * supplies through the OnGetReportDataTable event, and then applies the display settings held in
 * fields. The public properties only store values; the chart is touched only once OnPreRender runs
 * CreateChartControl, DataBindToChartControl and SetDefaultValues in that order. A fresh chart is
 * created and added to pnlMain on each pre-render, so settings must be assigned before that phase.
 * Label pairs collected through AddLabelHashTable are handed to the chart as its LabelHash.
 */
using System;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System.Data;
using System.Web.UI.WebControls;
using Infragistics.UltraChart.Shared.Styles;
using Dorlevel.WEB.UI.Charts;
using Infragistics.UltraChart.Resources.Appearance;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using Infragistics.WebUI.UltraWebChart;

[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPTemelSet_B2B_Reports_ChartControl : RCBusinessUserControl, IChartControl
{
    #region embedded fields

    protected Label lblHeader;
    protected Panel pnlMain;

    private ChartType fChartType;
    private UltraChart fChart;
    private string fHeaderLabel;
    private bool fLegendVisible;
    private string fXAxisLabelsFormat = "";
    /// <summary>
    /// "0.##" keeps at most two decimals and drops trailing zeros, so 3.456 shows as 3.46 and 2.50
    /// as 2.5.
    /// </summary>
    private string fYAxisLabelsFormat = "<DATA_VALUE:0.##>";
    private string fToolTipFormatString = "<DATA_VALUE:0.##>";
    private bool fZeroAligned = true;
    private string fLegendFormat = @"<ITEM_LABEL>";
    private string fChartName = "";
    private string fTitleBottomText = "";
    private string fTitleTopText = "";
    private string fTitleLeftText = "";
    private string fTitleRightText = "";

    /// <summary>
    /// This table is passed by reference to the chart in SetChartProperties, so entries added
    /// before pre-render reach the chart.
    /// </summary>
    private Hashtable fLabelHashtable = new Hashtable();

    private bool fDataValueVisible = false;

    #endregion embedded fields

    #region events
    public event OnGetReportDataTable OnGetReportDataTable;

    #endregion events

    #region private functions

    private void SetDefaultValues()
    {
        if (RCCoreLib.NotAssigned(fChart))
            return;

        SetChartProperties();
    }

    /// <summary>
    /// Chart'ın Titles kısımlarına yazı atar
    /// </summary>
    /// <param name="titleApp">Farklı chart nesnelerinde Title kısımlarının tutuldugu nesne. Örn: fChart.TitleTop, fChart.TitleBottom gibi</param>
    /// <param name="title">Titles kısmına yazılacak olan yazı</param>
    private void SetChartAxisTitle(TitleAppearance titleApp, string title)
    {
        titleApp.Visible = true;
        // A new Font is built from the current one with the Bold style, keeping its family and
        // size.
        titleApp.Font = new System.Drawing.Font(titleApp.Font, System.Drawing.FontStyle.Bold);
        // Top and bottom titles are horizontal; left and right titles use the vertical orientation.
        titleApp.Orientation = (titleApp == fChart.TitleTop || titleApp == fChart.TitleBottom)
            ? TextOrientation.Horizontal
            : TextOrientation.VerticalLeftFacing;
        titleApp.Text = title;
    }

    /// <summary>
    /// Chart'ın değerlerini set eder
    /// </summary>
    private void SetChartProperties()
    {
        #region Chart'ın deployment seneryosunun kaydedilecegi yer.
        // Bu dizin image'in tutulacagı dizin
        // Image'lerin uzantısı Response.ContentType'ı belirlemek için png olmalıdır.
        string guid = Guid.NewGuid().ToString();
        // A new GUID on each render gives every generated image its own file name under
        // ChartImages, so renders do not overwrite each other's images.
        fChart.DeploymentScenario.ImageURL = "ChartImages/" + guid + ".png";
        #endregion Chart'ın deployment seneryosunun kaydedilecegi yer
        fChart.LabelHash = fLabelHashtable;
        //X Eksenindeki Etiketlerin yalnızca text alanlarına formatlama yapar
        fChart.Axis.X.Labels.SeriesLabels.FormatString = fXAxisLabelsFormat;
        fChart.Axis.Y.Labels.ItemFormatString = fYAxisLabelsFormat;

        fChart.Axis.Y.Extent = 100;
        fChart.Axis.X.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.Custom;

        fChart.Axis.X.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
        fChart.Height = Unit.Pixel(400);
        fChart.Width = Unit.Pixel(500);

        fChart.Legend.Location = LegendLocation.Right;
        // All four titles are made visible here even when their text is still the empty default.
        SetChartAxisTitle(fChart.TitleTop, fTitleTopText);
        SetChartAxisTitle(fChart.TitleBottom, fTitleBottomText);
        SetChartAxisTitle(fChart.TitleLeft, fTitleLeftText);
        SetChartAxisTitle(fChart.TitleRight, fTitleRightText);
        
        // Column 0 of the bound DataTable supplies the row labels, and the remaining columns
        // supply the values.
        fChart.Data.RowLabelsColumn = 0;
        fChart.Data.SwapRowsAndColumns = false;
        //Swap row ve column alanlarının default değerleri false'dur. 
        fChart.Data.UseRowLabelsColumn = true;//RowLabel'a göre gruplar.
        
        fChart.Data.ZeroAligned = fZeroAligned;
        fChart.Data.UseMinMax = true;
        // SetDataValues reads the chart's DataSource, so it depends on DataBindToChartControl
        // having run first.
        SetDataValues();

        fChart.Legend.Visible = LegendVisible;
        fChart.Legend.BorderThickness = 0;
        if (LegendVisible)
            fChart.Legend.FormatString = LegendFormat;

        lblHeader.Text = HeaderLabel;
        fChart.Tooltips.FormatString = fToolTipFormatString;

        fChart.Border.Thickness = 0;
    }

    private void SetDataValues()
    {
        if (fDataValueVisible)
        {
            // DataBindToChartControl always assigns a DataTable, so the cast succeeds on that
            // path. An empty table gives no text entries.
            int rowCount = (fChart.DataSource as DataTable).Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                // One text entry is added per data row. For example, three rows produce entries
                // for rows 0, 1 and 2, each printing its own data value.
                ChartTextAppearance appearance = new ChartTextAppearance();
                appearance.Visible = true;
                appearance.ItemFormatString = "<DATA_VALUE>";
                appearance.Row = i;

                fChart.ColumnChart.ChartText.Add(appearance);
            }
        }
    }

    /// <summary>
    /// Chart'ı oluşturur
    /// </summary>
    private void CreateChartControl()
    {
        // Only ColumnChart and PieChart3D get their own chart classes; any other ChartType value
        // falls back to a plain UltraChart.
        switch (fChartType)
        {
            case ChartType.ColumnChart:
                fChart = new RCColumnChart();//2B Grafiği
                break;
            case ChartType.PieChart3D:
                fChart = new RC3DPieChart();
                break;
            default:
                fChart = new UltraChart();
                break;
        }

        // Adding the chart to pnlMain makes it render inside that panel. Because this runs on
        // every pre-render, each request gets a new chart instance.
        pnlMain.Controls.Add(fChart);
    }

    private void DataBindToChartControl()
    {
        if (RCCoreLib.NotAssigned(fChart))
            return;

        // With no handler attached, an empty table is bound and the chart has no data.
        DataTable dt = new DataTable();

        if (RCCoreLib.Assigned(OnGetReportDataTable))
            dt = OnGetReportDataTable(fChartName);

        fChart.DataSource = dt;

        fChart.DataBind();
    }

    #endregion private functions

    #region protected functions
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The chart must exist before binding, and binding must come before the settings because
        // SetDataValues counts the bound rows.
        CreateChartControl();
        DataBindToChartControl();

        SetDefaultValues();
    }

    #endregion protected functions

    #region public properties

    /// <summary>
    /// The attribute only informs designers. The field itself is not initialised in this class.
    /// </summary>
    [DefaultValue(ChartType.ColumnChart)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public ChartType ChartType
    {
        get
        {
            return fChartType;
        }
        set
        {
            fChartType = value;
        }
    }

    public string ChartName
    {
        get { return fChartName; }
        set { fChartName = value; }
    }

    public string XAxisLabelsFormat
    {
        get { return fXAxisLabelsFormat; }
        set { fXAxisLabelsFormat = value; }
    }

    public string YAxisLabelsFormat
    {
        get { return fYAxisLabelsFormat; }
        set { fYAxisLabelsFormat = value; }
    }

    public string ToolTipFormatString
    {
        get { return fToolTipFormatString; }
        set { fToolTipFormatString = value; }
    }

    public bool LegendVisible
    {
        get { return fLegendVisible; }
        set { fLegendVisible = value; }
    }

    public bool DataValueVisible
    {
        get { return fDataValueVisible; }
        set { fDataValueVisible = value; }
    }

    public bool ZeroAligned
    {
        get { return fZeroAligned; }
        set { fZeroAligned = value; }
    }

    public string LegendFormat
    {
        get { return fLegendFormat; }
        set { fLegendFormat = value; }
    }

    public string TitleBottomText
    {
        get { return fTitleBottomText; }
        set { fTitleBottomText = value; }
    }

    public string TitleTopText
    {
        get { return fTitleTopText; }
        set { fTitleTopText = value; }
    }

    public string TitleRightText
    {
        get { return fTitleRightText; }
        set { fTitleRightText = value; }
    }

    public string TitleLeftText
    {
        get { return fTitleLeftText; }
        set { fTitleLeftText = value; }
    }

    #endregion public properties

    #region public functions

    public void AddLabelHashTable(object key, object value)
    {
        // Hashtable.Add throws ArgumentException on a duplicate key, so each key may be added only
        // once.
        fLabelHashtable.Add(key, value);
    }

    #endregion public functions

    public string HeaderLabel
    {
        get
        {
            // The value reaches lblHeader only when SetChartProperties runs at pre-render.
            return fHeaderLabel;
        }
        set
        {
            fHeaderLabel = value;
        }
    }
}
