// Stand-in for Infragistics.UltraChart.Shared.Styles (the chart's setting enums; not served by any
// registry here): only the members this project's code calls, written from its callers.
namespace Infragistics.UltraChart.Shared.Styles
{
    /// <summary>The kind of chart; the stand-in renders every kind as a table of its data.</summary>
    public enum ChartType
    {
        ColumnChart,
        BarChart,
        StackColumnChart,
        PieChart,
        PieChart3D,
        DoughnutChart
    }

    public enum LegendLocation
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum AxisItemLabelFormat
    {
        DataValue,
        Custom
    }

    public enum AxisLabelLayoutBehaviors
    {
        Auto
    }

    public enum AxisTickStyle
    {
        Smart
    }

    public enum AxisIntervalType
    {
        Days,
        Weeks,
        Months
    }

    public enum RulerGenre
    {
        Continuous
    }

    public enum ColorModels
    {
        CustomLinear,
        CustomSkin
    }

    public enum LineDrawStyle
    {
        Dot
    }

    public enum PaintElementType
    {
        None
    }

    public enum PieLabelFormat
    {
        Percent
    }

    public enum TextOrientation
    {
        Horizontal,
        VerticalLeftFacing
    }

    public enum TooltipDisplay
    {
        MouseMove
    }

    /// <summary>What a data cell's tooltip shows.</summary>
    public enum TooltipStyle
    {
        DataValue,
        DataValueCategoryValue,
        Custom,
        CustomFormat
    }
}
