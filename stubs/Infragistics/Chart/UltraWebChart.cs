// Stand-in for Infragistics.WebUI.UltraWebChart (the web chart control; not served by any registry
// here): only the members this project's code calls, written from its callers. A chart is a
// renderer, which is not rebuilt: this control keeps its data and settings and renders its data as
// a plain HTML table (titles, legend, one row per item, one column per series, each value with its
// tooltip as title), so pages show the figures the chart would draw.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.WebUI.UltraWebChart
{
    /// <summary>Where the chart's image would be written and served from.</summary>
    public class ChartDeploymentScenario
    {
        /// <summary>
        /// Both paths are kept but never read, because this stub writes no image file. The library
        /// chart saves its rendered image under FilePath and links it by ImageURL.
        /// </summary>
        public string ImageURL { get; set; }
        public string FilePath { get; set; }
    }

    [ToolboxData("<{0}:UltraChart runat=server></{0}:UltraChart>")]
    public class UltraChart : WebControl
    {
        private readonly DataAppearance fData = new DataAppearance();
        private readonly ChartDeploymentScenario fDeploymentScenario = new ChartDeploymentScenario();
        private readonly ColorAppearance fColorModel = new ColorAppearance();
        private readonly EffectsAppearance fEffects = new EffectsAppearance();
        private readonly PieChart3DAppearance fPieChart3D = new PieChart3DAppearance();
        private readonly GanttChartAppearance fGanttChart = new GanttChartAppearance();
        private readonly Transform3DAppearance fTransform3D = new Transform3DAppearance();
        private LegendAppearance fLegend = new LegendAppearance();
        private WebTooltipAppearance fTooltips = new WebTooltipAppearance();
        private TitleAppearance fTitleTop = new TitleAppearance();
        private TitleAppearance fTitleBottom = new TitleAppearance();
        private TitleAppearance fTitleLeft = new TitleAppearance();
        private TitleAppearance fTitleRight = new TitleAppearance();
        private ChartGridAppearance fAxis = new ChartGridAppearance();
        private ColumnChartAppearance fColumnChart = new ColumnChartAppearance();
        private BarChartAppearance fBarChart = new BarChartAppearance();
        private PieChartAppearance fPieChart = new PieChartAppearance();
        private BorderAppearance fBorder = new BorderAppearance();

        public UltraChart()
        {
            EmptyChartText = "Data Not Available";
        }

        public event ChartDataInvalidEventHandler InvalidDataReceived;

        [DefaultValue(ChartType.ColumnChart)]
        public ChartType ChartType { get; set; }

        public string EmptyChartText { get; set; }
        /// <summary>Control version the markup was saved with (kept, not used).</summary>
        public string Version { get; set; }
        /// <summary>
        /// Kept only: nothing here draws a background image, while the library chart paints this
        /// file behind the plot.
        /// </summary>
        public string BackgroundImageFileName { get; set; }

        /// <summary>Label renderers (IRenderLabel) by the token name the format strings use.</summary>
        public Hashtable LabelHash { get; set; }

        public object DataSource
        {
            get { return fData.DataSource; }
            set { fData.DataSource = value; }
        }

        public override void DataBind()
        {
            base.DataBind();
            fData.DataBind();
        }

        public DataAppearance Data { get { return fData; } }
        public ChartDeploymentScenario DeploymentScenario { get { return fDeploymentScenario; } }
        public ColorAppearance ColorModel { get { return fColorModel; } }
        public EffectsAppearance Effects { get { return fEffects; } }
        public PieChart3DAppearance PieChart3D { get { return fPieChart3D; } }
        public GanttChartAppearance GanttChart { get { return fGanttChart; } }
        public Transform3DAppearance Transform3D { get { return fTransform3D; } }

        public LegendAppearance Legend { get { return fLegend; } set { fLegend = value ?? new LegendAppearance(); } }
        public WebTooltipAppearance Tooltips { get { return fTooltips; } set { fTooltips = value ?? new WebTooltipAppearance(); } }
        public TitleAppearance TitleTop { get { return fTitleTop; } set { fTitleTop = value ?? new TitleAppearance(); } }
        public TitleAppearance TitleBottom { get { return fTitleBottom; } set { fTitleBottom = value ?? new TitleAppearance(); } }
        public TitleAppearance TitleLeft { get { return fTitleLeft; } set { fTitleLeft = value ?? new TitleAppearance(); } }
        public TitleAppearance TitleRight { get { return fTitleRight; } set { fTitleRight = value ?? new TitleAppearance(); } }
        public ChartGridAppearance Axis { get { return fAxis; } set { fAxis = value ?? new ChartGridAppearance(); } }
        public ColumnChartAppearance ColumnChart { get { return fColumnChart; } set { fColumnChart = value ?? new ColumnChartAppearance(); } }
        public BarChartAppearance BarChart { get { return fBarChart; } set { fBarChart = value ?? new BarChartAppearance(); } }
        public PieChartAppearance PieChart { get { return fPieChart; } set { fPieChart = value ?? new PieChartAppearance(); } }
        public BorderAppearance Border { get { return fBorder; } set { fBorder = value ?? new BorderAppearance(); } }

        private bool IsPie
        {
            get { return ChartType == ChartType.PieChart || ChartType == ChartType.PieChart3D || ChartType == ChartType.DoughnutChart; }
        }

        private ChartTextCollection ChartTexts
        {
            get
            {
                switch (ChartType)
                {
                    case ChartType.BarChart: return fBarChart.ChartText;
                    case ChartType.PieChart:
                    case ChartType.PieChart3D:
                    case ChartType.DoughnutChart: return fPieChart.ChartText;
                    default: return fColumnChart.ChartText;
                }
            }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (fBorder.Thickness > 0)
                writer.AddStyleAttribute(HtmlTextWriterStyle.BorderStyle, "solid");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BorderWidth, fBorder.Thickness + "px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BorderColor, ColorTranslator.ToHtml(fBorder.Color));
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            ChartMatrix m = ChartMatrix.From(fData);
            RenderTitle(writer, fTitleTop);
            if (m == null)
            {
                ChartDataInvalidEventArgs e = new ChartDataInvalidEventArgs(EmptyChartText);
                if (InvalidDataReceived != null)
                    InvalidDataReceived(this, e);
                writer.AddStyleAttribute(HtmlTextWriterStyle.Color, ColorTranslator.ToHtml(e.LabelStyle.FontColor));
                if (e.LabelStyle.Font != null)
                    writer.AddStyleAttribute(HtmlTextWriterStyle.FontFamily, e.LabelStyle.Font.FontFamily.Name);
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.WriteEncodedText(e.Text ?? string.Empty);
                writer.RenderEndTag();
            }
            else
            {
                bool legendFirst = fLegend.Location == LegendLocation.Top || fLegend.Location == LegendLocation.Left;
                if (fLegend.Visible && legendFirst)
                    RenderLegend(writer, m);
                RenderTable(writer, m);
                if (fLegend.Visible && !legendFirst)
                    RenderLegend(writer, m);
            }
            RenderTitle(writer, fTitleLeft);
            RenderTitle(writer, fTitleRight);
            RenderTitle(writer, fTitleBottom);
        }

        private static void RenderTitle(HtmlTextWriter writer, TitleAppearance title)
        {
            if (string.IsNullOrEmpty(title.Text))
                return;
            writer.AddStyleAttribute(HtmlTextWriterStyle.Color, ColorTranslator.ToHtml(title.FontColor));
            if (title.Font != null && title.Font.Bold)
                writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.WriteEncodedText(title.Text);
            writer.RenderEndTag();
        }

        private void RenderLegend(HtmlTextWriter writer, ChartMatrix m)
        {
            // A pie shows one slice per item, the other charts one colour per series.
            string[] items = IsPie ? m.RowLabels : m.ColumnLabels;
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            for (int i = 0; i < items.Length; i++)
            {
                Hashtable context = new Hashtable();
                context["ITEM_LABEL"] = items[i];
                context["SERIES_LABEL"] = items[i];
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.WriteEncodedText(ChartLabels.Format(fLegend.FormatString, context, LabelHash));
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        private void RenderTable(HtmlTextWriter writer, ChartMatrix m)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.RenderBeginTag(HtmlTextWriterTag.Th);
            writer.RenderEndTag();
            foreach (string label in m.ColumnLabels)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(label);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            string rowFormat = fAxis.X.Labels.SeriesLabels.FormatString;
            if (string.IsNullOrEmpty(rowFormat))
                rowFormat = "<ITEM_LABEL>";
            for (int r = 0; r < m.RowLabels.Length; r++)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                Hashtable rowContext = new Hashtable();
                rowContext["ITEM_LABEL"] = m.RowLabels[r];
                rowContext["SERIES_LABEL"] = m.RowLabels[r];
                rowContext["DATA_ROW"] = r;
                writer.WriteEncodedText(ChartLabels.Format(rowFormat, rowContext, LabelHash));
                writer.RenderEndTag();
                for (int c = 0; c < m.ColumnLabels.Length; c++)
                {
                    Hashtable context = m.Context(r, c);
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, TooltipText(context));
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.WriteEncodedText(ValueText(context, r, c));
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        private string TooltipText(Hashtable context)
        {
            string text = ChartLabels.Format(string.IsNullOrEmpty(fTooltips.FormatString) ? "<DATA_VALUE>" : fTooltips.FormatString, context, LabelHash);
            if (fTooltips.Format == TooltipStyle.DataValueCategoryValue)
                return Convert.ToString(context["ITEM_LABEL"]) + ": " + text;
            return text;
        }

        private string ValueText(Hashtable context, int row, int column)
        {
            foreach (ChartTextAppearance text in ChartTexts)
            {
                if (text.Visible && (text.Row == -2 || text.Row == row) && (text.Column == -2 || text.Column == column))
                    return ChartLabels.Format(text.ItemFormatString, context, LabelHash);
            }
            string format = IsPie ? fPieChart.Labels.FormatString : fAxis.Y.Labels.ItemFormatString;
            return ChartLabels.Format(string.IsNullOrEmpty(format) ? "<DATA_VALUE>" : format, context, LabelHash);
        }

        /// <summary>The bound data as labelled rows and series of values.</summary>
        private sealed class ChartMatrix
        {
            public string[] RowLabels;
            public string[] ColumnLabels;
            public object[,] Values;

            public static ChartMatrix From(DataAppearance data)
            {
                DataTable table = data.BoundTable;
                if (table == null || table.Rows.Count == 0)
                    return null;
                int labelColumn = data.UseRowLabelsColumn && data.RowLabelsColumn >= 0 && data.RowLabelsColumn < table.Columns.Count
                    ? data.RowLabelsColumn : -1;
                List<int> valueColumns = new List<int>();
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    if (c == labelColumn)
                        continue;
                    if (IsValueType(table.Columns[c].DataType))
                        valueColumns.Add(c);
                    else if (labelColumn < 0)
                        labelColumn = c;
                }
                if (valueColumns.Count == 0)
                    return null;
                ChartMatrix m = new ChartMatrix();
                m.RowLabels = new string[table.Rows.Count];
                m.ColumnLabels = new string[valueColumns.Count];
                m.Values = new object[table.Rows.Count, valueColumns.Count];
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    m.RowLabels[r] = labelColumn < 0 ? (r + 1).ToString(CultureInfo.CurrentCulture)
                        : Convert.ToString(table.Rows[r][labelColumn], CultureInfo.CurrentCulture);
                    for (int c = 0; c < valueColumns.Count; c++)
                        m.Values[r, c] = table.Rows[r][valueColumns[c]];
                }
                for (int c = 0; c < valueColumns.Count; c++)
                    m.ColumnLabels[c] = table.Columns[valueColumns[c]].ColumnName;
                if (data.SwapRowsAndColumns)
                    m = m.Swap();
                Override(m.RowLabels, data.CustomRowLabels);
                Override(m.ColumnLabels, data.CustomColumnLabels);
                return m;
            }

            private static bool IsValueType(Type t)
            {
                return t == typeof(DateTime) || (t.IsPrimitive && t != typeof(bool) && t != typeof(char)) || t == typeof(decimal);
            }

            private static void Override(string[] labels, string[] custom)
            {
                if (custom == null)
                    return;
                for (int i = 0; i < labels.Length && i < custom.Length; i++)
                    labels[i] = custom[i];
            }

            private ChartMatrix Swap()
            {
                ChartMatrix m = new ChartMatrix();
                m.RowLabels = ColumnLabels;
                m.ColumnLabels = RowLabels;
                m.Values = new object[ColumnLabels.Length, RowLabels.Length];
                for (int r = 0; r < RowLabels.Length; r++)
                    for (int c = 0; c < ColumnLabels.Length; c++)
                        m.Values[c, r] = Values[r, c];
                return m;
            }

            /// <summary>The label context of one value: its value, labels, position and share of its series.</summary>
            public Hashtable Context(int row, int column)
            {
                Hashtable context = new Hashtable();
                object value = Values[row, column];
                context["DATA_VALUE"] = value;
                context["ITEM_LABEL"] = RowLabels[row];
                context["SERIES_LABEL"] = ColumnLabels[column];
                context["DATA_ROW"] = row;
                context["DATA_COLUMN"] = column;
                double total = 0;
                for (int r = 0; r < RowLabels.Length; r++)
                    if (Values[r, column] is IConvertible && !(Values[r, column] is DateTime) && !(Values[r, column] is DBNull))
                        total += Convert.ToDouble(Values[r, column], CultureInfo.InvariantCulture);
                if (total != 0 && value is IConvertible && !(value is DateTime) && !(value is DBNull))
                    context["PERCENT_VALUE"] = Convert.ToDouble(value, CultureInfo.InvariantCulture) * 100 / total;
                return context;
            }
        }
    }
}

namespace Infragistics.WebUI.UltraWebChart.PaintElements
{
}
