/*
 * Builds in code the control tree of a user control that shows a column chart inside a web panel.
 * FrameworkInitialize calls BuildControlTree, which wraps the panel in a table row. The panel gets
 * a template builder whose callback later adds the chart and a language bag extender. Each
 * creation step stores its new object in a protected field. Chart styling comes from a chain of
 * static factories: CreateChartGrid sets up six axes through CreateAxis, CreateLabels,
 * CreateSeriesLabels and ApplyLabelStyle.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

public partial class NUserControls_NPTemelSet_CRM_CrmStateListChartPresent
{
    /// <summary>
    /// Assigned as soon as CreateStateSumPanel runs during FrameworkInitialize.
    /// </summary>
    protected Infragistics.WebUI.Misc.WebPanel webPnlStateSumInfo;
    /// <summary>
    /// This field and the extender field below stay null until the panel invokes its template
    /// builder, because both objects are created inside BuildStateSumTemplate rather than alongside
    /// the panel.
    /// </summary>
    protected Infragistics.WebUI.UltraWebChart.UltraChart chartStateSumInfo;
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtSumChart;

    /// <summary>
    /// Overridden so the whole tree exists from control construction, before Page_Load or any later
    /// lifecycle handler runs.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        IParserAccessor parser = this;
        // The literal opens a table row and cell, so the rendered output only forms valid markup
        // when the host places this control inside a table.
        parser.AddParsedSubObject(new LiteralControl("\r\n<tr>\r\n    <td align=\"center\" style=\"width: 100%; height: 354px; vertical-align: top\">\r\n        "));
        parser.AddParsedSubObject(CreateStateSumPanel());
        // The three additions render in the order they are added, so this closing literal must
        // come after the panel.
        parser.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n</tr>\r\n"));
    }

    private Infragistics.WebUI.Misc.WebPanel CreateStateSumPanel()
    {
        Infragistics.WebUI.Misc.WebPanel panel = new Infragistics.WebUI.Misc.WebPanel();
        webPnlStateSumInfo = panel;
        // The skin is applied before the explicit property assignments below, so those assignments
        // override any values the skin sets.
        panel.ApplyStyleSheetSkin(Page);
        // The template content is not built here; BuildStateSumTemplate runs later against the
        // container the panel supplies.
        panel.Template = new CompiledTemplateBuilder(BuildStateSumTemplate);
        panel.ID = "webPnlStateSumInfo";
        panel.StyleSetName = "";
        panel.Width = new Unit(100d, UnitType.Percentage);
        panel.Header.TextAlignment = Infragistics.WebUI.Misc.TextAlignment.Left;
        return panel;
    }

    private void BuildStateSumTemplate(Control container)
    {
        // Children go into the panel's template container, not into this user control.
        IParserAccessor parser = container;
        parser.AddParsedSubObject(new LiteralControl("\r\n                <table style=\"width: 100%\">\r\n                    <tr>\r\n                        <td align=\"center\">\r\n                            "));
        parser.AddParsedSubObject(CreateStateSumChart());
        parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

        Dorlevel.WEB.UI.LanguageBagExtender languageBag = new Dorlevel.WEB.UI.LanguageBagExtender();
        RcLangBagExtSumChart = languageBag;
        // TemplateControl points at the user control rather than the panel's container, which ties
        // the extender to this control.
        languageBag.TemplateControl = this;
        languageBag.ID = "RcLangBagExtSumChart";
        parser.AddParsedSubObject(languageBag);

        // Closes the table, row and cell opened by the first literal, with the chart and extender
        // between them.
        parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
    }

    private Infragistics.WebUI.UltraWebChart.UltraChart CreateStateSumChart()
    {
        Infragistics.WebUI.UltraWebChart.UltraChart chart = new Infragistics.WebUI.UltraWebChart.UltraChart();
        chartStateSumInfo = chart;
        chart.TemplateControl = this;
        chart.ApplyStyleSheetSkin(Page);
        chart.ID = "chartStateSumInfo";
        chart.BackgroundImageFileName = "";
        chart.Border.Color = Color.Black;
        chart.Border.Thickness = 1;
        // The chart displays this text in place of a plot when it has no data.
        chart.EmptyChartText = "Data Not Available. Please call UltraChart.Data.DataBind() after setting valid Data.DataSource";
        chart.Width = new Unit(600d, UnitType.Pixel);
        chart.Height = new Unit(275d, UnitType.Pixel);

        WebTooltipAppearance tooltips = new WebTooltipAppearance();
        tooltips.Font.Bold = false;
        tooltips.Font.Italic = false;
        tooltips.Font.Overline = false;
        tooltips.Font.Strikeout = false;
        tooltips.Font.Underline = false;
        chart.Tooltips = tooltips;

        // The alpha value 150 of 255 makes the column fills partly transparent.
        chart.ColorModel.AlphaLevel = 150;
        chart.ColorModel.ColorBegin = Color.Pink;
        chart.ColorModel.ColorEnd = Color.DarkRed;
        // CustomLinear interpolates the series colours between ColorBegin (Pink) and ColorEnd
        // (DarkRed).
        chart.ColorModel.ModelStyle = ColorModels.CustomLinear;

        chart.Effects.Effects.Add(new GradientEffect());

        chart.Axis = CreateChartGrid();

        ChartTextAppearance chartText = new ChartTextAppearance();
        chartText.ChartTextFont = new Font("Arial", 7f);
        chartText.Column = -2;
        // The 00.00 pattern pads to two integer digits and two decimals; for example, 5.5 prints
        // as 05.50.
        chartText.ItemFormatString = "<DATA_VALUE:00.00>";
        chartText.Row = -2;
        ColumnChartAppearance columnChart = new ColumnChartAppearance();
        columnChart.ChartText.Add(chartText);
        chart.ColumnChart = columnChart;

        LegendAppearance legend = new LegendAppearance();
        legend.BackgroundColor = Color.White;
        legend.BorderThickness = 0;
        legend.Visible = true;
        chart.Legend = legend;

        return chart;
    }

    private static ChartGridAppearance CreateChartGrid()
    {
        ChartGridAppearance grid = new ChartGridAppearance();

        PaintElement paintElement = new PaintElement();
        paintElement.ElementType = PaintElementType.None;
        paintElement.Fill = Color.Cornsilk;
        grid.PE = paintElement;

        // Only the X and Y axes are visible. X shows item labels, and its series labels get a null
        // format, so their FormatString keeps its default.
        grid.X = CreateAxis(0d, true,
            CreateLabels(Color.DimGray, StringAlignment.Near, "<ITEM_LABEL>", TextOrientation.Horizontal, true,
                CreateSeriesLabels(Color.DimGray, StringAlignment.Center, TextOrientation.VerticalLeftFacing, null)));

        // Y labels use 00.##, so 5.5 prints as 05.5 and 12 as 12; the tickmark interval is 20.
        grid.Y = CreateAxis(20d, true,
            CreateLabels(Color.DimGray, StringAlignment.Far, "<DATA_VALUE:00.##>", TextOrientation.VerticalLeftFacing, true,
                CreateSeriesLabels(Color.DimGray, StringAlignment.Far, TextOrientation.Horizontal, "")));

        // Y2, X2, Z and Z2 are hidden axes with hidden labels, but they still receive full styling
        // through the same factories.
        grid.Y2 = CreateAxis(20d, false,
            CreateLabels(Color.Gray, StringAlignment.Near, "<DATA_VALUE:00.##>", TextOrientation.VerticalLeftFacing, false,
                CreateSeriesLabels(Color.Gray, StringAlignment.Near, TextOrientation.Horizontal, "")));

        grid.X2 = CreateAxis(0d, false,
            CreateLabels(Color.Gray, StringAlignment.Far, "<ITEM_LABEL>", TextOrientation.Horizontal, false,
                CreateSeriesLabels(Color.Gray, StringAlignment.Center, TextOrientation.VerticalLeftFacing, null)));

        grid.Z = CreateAxis(0d, false,
            CreateLabels(Color.DimGray, StringAlignment.Near, "<ITEM_LABEL>", TextOrientation.VerticalLeftFacing, false,
                CreateSeriesLabels(Color.DimGray, StringAlignment.Near, TextOrientation.VerticalLeftFacing, null)));

        grid.Z2 = CreateAxis(0d, false,
            CreateLabels(Color.Gray, StringAlignment.Near, "", TextOrientation.VerticalLeftFacing, false,
                CreateSeriesLabels(Color.Gray, StringAlignment.Near, TextOrientation.VerticalLeftFacing, null)));

        return grid;
    }

    /// <summary>
    /// Every axis shares the line thickness, Smart tick style and gridline setup; only the
    /// interval, visibility and labels differ. Major gridlines are shown and minor ones are hidden.
    /// </summary>
    private static AxisAppearance CreateAxis(double tickmarkInterval, bool visible, AxisLabelAppearance labels)
    {
        AxisAppearance axis = new AxisAppearance();
        axis.LineThickness = 1;
        axis.TickmarkInterval = tickmarkInterval;
        axis.TickmarkStyle = AxisTickStyle.Smart;
        axis.Visible = visible;
        axis.MajorGridLines = CreateGridlines(Color.Gainsboro, true);
        axis.MinorGridLines = CreateGridlines(Color.LightGray, false);
        axis.Labels = labels;
        return axis;
    }

    /// <summary>
    /// The lines are dotted, one pixel thick and fully opaque, with alpha 255.
    /// </summary>
    private static GridlinesAppearance CreateGridlines(Color color, bool visible)
    {
        GridlinesAppearance gridlines = new GridlinesAppearance();
        gridlines.AlphaLevel = 255;
        gridlines.Color = color;
        gridlines.DrawStyle = LineDrawStyle.Dot;
        gridlines.Thickness = 1;
        gridlines.Visible = visible;
        return gridlines;
    }

    private static AxisLabelAppearance CreateLabels(Color fontColor, StringAlignment horizontalAlign, string itemFormatString,
        TextOrientation orientation, bool visible, AxisSeriesLabelAppearance seriesLabels)
    {
        AxisLabelAppearance labels = new AxisLabelAppearance();
        ApplyLabelStyle(labels, fontColor, horizontalAlign, orientation);
        labels.ItemFormatString = itemFormatString;
        // Visible is written only when it is false, so visible labels keep the appearance object's
        // default value.
        if (!visible)
        {
            labels.Visible = false;
        }
        labels.SeriesLabels = seriesLabels;
        return labels;
    }

    private static AxisSeriesLabelAppearance CreateSeriesLabels(Color fontColor, StringAlignment horizontalAlign,
        TextOrientation orientation, string formatString)
    {
        AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
        ApplyLabelStyle(seriesLabels, fontColor, horizontalAlign, orientation);
        // Passing null leaves the default FormatString untouched, while an empty string is
        // assigned explicitly; the Y and Y2 axes pass one, and the others pass null.
        if (formatString != null)
        {
            seriesLabels.FormatString = formatString;
        }
        return seriesLabels;
    }

    /// <summary>
    /// Both label kinds share the base type, so this one helper sets Verdana 7pt, the colour, both
    /// alignments, the orientation and automatic layout for either kind.
    /// </summary>
    private static void ApplyLabelStyle(AxisLabelAppearanceBase label, Color fontColor, StringAlignment horizontalAlign,
        TextOrientation orientation)
    {
        label.Font = new Font("Verdana", 7f);
        label.FontColor = fontColor;
        label.HorizontalAlign = horizontalAlign;
        label.Orientation = orientation;
        label.VerticalAlign = StringAlignment.Center;
        label.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
    }
}
