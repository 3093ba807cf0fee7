// Stand-in for the chart part of Microsoft.ReportingServices.Design.RdlModel (not served by any
// registry here): only the members this project's chart builders call, written from those callers.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Microsoft.ReportingServices.Design.RdlModel
{
    public enum ChartTypes { Column, Bar, Area, Line, Pie, DoughNut, Bubble, Scatter, Stock }

    /// <summary>Numbered as the project's own subtype enums (StackableChartSubType,
    /// LineChartSubType, ...) that are cast to it.</summary>
    public enum ChartSubTypes
    {
        Plain = 0, Stacked = 1, Stacked100 = 2, Smooth = 3, Exploded = 6, Line = 7, SmoothLine = 8,
        HighLowClose = 9, OpenHighLowClose = 10, Candle = 11
    }

    public enum Palettes { Light }

    [XmlType("Chart")]
    public class ChartItem : ReportItem
    {
        public ChartTypes Type { get; set; }
        public ChartSubTypes Subtype { get; set; }
        public string DataSetName { get; set; }
        public bool PageBreakAtEnd { get; set; }
        public Palettes Palette { get; set; }
        public Title Title { get; set; }
        public Legend Legend { get; set; }
        public CategoryAxis CategoryAxis { get; set; }
        public ValueAxis ValueAxis { get; set; }
        public PlotArea PlotArea { get; set; }
        public ThreeDProperties ThreeDProperties { get; set; }
        public List<SeriesGrouping> SeriesGroupings { get; set; }
        public List<CategoryGrouping> CategoryGroupings { get; set; }
        public List<ChartSeries> ChartData { get; set; }
    }

    public class Title
    {
        public string Caption { get; set; }
        public Style Style { get; set; }
    }

    public class Legend
    {
        public enum Positions { BottomRight, BottomCenter }

        public bool Visible { get; set; }
        public Positions Position { get; set; }
    }

    /// <summary>An axis; TickMarks tells where its tick marks are drawn.</summary>
    public class Axis
    {
        public enum TickMarks { Outside }

        public bool Visible { get; set; }
        public Title Title { get; set; }
        public Style Style { get; set; }
        public TickMarks MajorTickMarks { get; set; }
        public MajorGridLines MajorGridLines { get; set; }
        public MinorGridLines MinorGridLines { get; set; }
        public bool Scalar { get; set; }
        public string Min { get; set; }
    }

    public class CategoryAxis
    {
        public CategoryAxis()
        {
            Axis = new Axis();
        }

        public Axis Axis { get; private set; }
    }

    public class ValueAxis
    {
        public ValueAxis()
        {
            Axis = new Axis();
        }

        public Axis Axis { get; private set; }
    }

    public class MajorGridLines
    {
        public bool ShowGridLines { get; set; }
        public Style Style { get; set; }
    }

    public class MinorGridLines
    {
        public bool ShowGridLines { get; set; }
        public Style Style { get; set; }
    }

    public class PlotArea
    {
        public PlotArea(Style style)
        {
            Style = style;
        }

        public Style Style { get; set; }
    }

    public class ThreeDProperties
    {
        public enum Shadings { Simple }
        public enum DrawingStyles { Cube }

        public bool Enabled { get; set; }
        public int Rotation { get; set; }
        public int Inclination { get; set; }
        public Shadings Shading { get; set; }
        public int WallThickness { get; set; }
        public DrawingStyles DrawingStyle { get; set; }
    }

    /// <summary>Splits the chart into series, either by a grouping (DynamicSeries) or by a fixed
    /// list of labels (StaticSeries).</summary>
    public class SeriesGrouping
    {
        public DynamicSeries DynamicSeries { get; set; }
        [XmlArrayItem("StaticMember")]
        public List<StaticMember> StaticSeries { get; set; }
    }

    public class DynamicSeries
    {
        public Grouping Grouping { get; set; }
        public string Label { get; set; }
    }

    public class StaticMember
    {
        public StaticMember(string label)
        {
            Label = label;
        }

        public string Label { get; set; }
    }

    public class CategoryGrouping
    {
        public DynamicCategories DynamicCategories { get; set; }
    }

    public class DynamicCategories
    {
        public Grouping Grouping { get; set; }
        public string Label { get; set; }
    }

    public class ChartSeries
    {
        public ChartSeries()
        {
            DataPoints = new List<DataPoint>();
        }

        public List<DataPoint> DataPoints { get; private set; }
    }

    public class DataPoint
    {
        public List<DataValue> DataValues { get; set; }
        public DataLabel DataLabel { get; set; }
    }

    public class DataValue
    {
        public DataValue(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }

    public class DataLabel
    {
        public DataLabel(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
        public bool Visible { get; set; }
    }
}
