using Microsoft.ReportingServices.Design.RdlModel;

using Dorlevel.Core;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService.DataItems;
using Dorlevel.ReportingService;

namespace Dorlevel.ReportingService
{
    #region StackableChart abstract class 
    /// <summary>
    /// Bar ya da column chart için yaratılan soyutlanmış veri yükleme işlemiyle ilgili işlemlerin yapıldığı abstract class
    /// </summary>
    public abstract class StackableChart : RCReportChart
    {
        /// <summary>
        /// Only passes the chart type. Derived constructors set the subtype afterwards, overriding
        /// the Plain default.
        /// </summary>
        protected StackableChart(ChartTypes chartType)
            : base(chartType)
        { }

        /// <summary>
        /// Chart'ın Subtypeını belirler.
        /// Microsoft altyapısındaki gibi enum yerine class üzerinden uygun subtype'lar sağlanıyor.
        /// Public subtype propertysi üzerinden bakılmalıdır.
        /// </summary>
        public StackableChartSubType SubType
        {
            // The property type differs from the RDL subtype; both enums number their members
            // alike, so the value is cast in both directions.
            get { return (StackableChartSubType)fChartItem.Subtype; }
            set { fChartItem.Subtype = (ChartSubTypes)value; }
        }

        /// <summary>
        /// Chart'a data alanını ekler. Legend static label verilmişse statik seriye eklenir
        /// </summary>
        /// <param name="dataItem">Eklenecek olan data bilgisi</param>
        public void AddDataFieldItem(RCReportChartStdDataItem dataItem)
        {
            // The data point is always added, but a static series member only when a static label
            // exists. Data points and static members can therefore differ in count.
            fRCChartData.Add(dataItem.GetDataPoint());
            if (RCCoreLib.Assigned(dataItem.LegendSaticLabel))
            {
                fRCSeriesGroupings.StaticSeries.Add(dataItem.LegendSaticLabel);
            }
        }
    }
    #endregion

    #region ExplodableChart abstract class for pie, doughnut chart
    /// <summary>
    /// pie ya da doughnut chart için yaratılan soyutlanmış veri yükleme işlemiyle ilgili işlemlerin yapıldığı abstract class
    /// </summary>
    public abstract class ExplodableChart : RCReportChart
    {
        protected ExplodableChart(ChartTypes chartType)
            : base(chartType)
        { }

        /// <summary>
        /// Chart'ın Subtypeını belirler.
        /// Microsoft altyapısındaki gibi enum yerine class üzerinden uygun subtype'lar sağlanıyor.
        /// Public subtype propertysi üzerinden bakılmalıdır.
        /// </summary>
        public ExplodableChartSubType SubType
        {
            // Same conversion as StackableChart.SubType, for the explodable subtype.
            get { return (ExplodableChartSubType)fChartItem.Subtype; }
            set { fChartItem.Subtype = (ChartSubTypes)value; }
        }

        /// <summary>
        /// Chart'a data alanını ekler. Legend static label verilmişse statik seriye eklenir
        /// </summary>
        /// <param name="valueItem">Eklenecek olan value bilgisi</param>
        public void AddDataFieldItem(RCReportChartStdDataItem valueItem)
        {
            // Same rule as StackableChart: every call adds one data point and at most one static
            // label.
            fRCChartData.Add(valueItem.GetDataPoint());
            if (RCCoreLib.Assigned(valueItem.LegendSaticLabel))
            {
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
            }
        }
    }
    #endregion

    #region RCReportStockChart abstract class for HLC, OHLC

    /// <summary>
    /// High-low Close, Open-High-Low-Close
    /// </summary>
    public abstract class RCReportStockChart : RCReportChart
    {
        /// <summary>
        /// The chart type is fixed to Stock. Each derived constructor chooses the stock subtype.
        /// </summary>
        protected RCReportStockChart()
            : base(ChartTypes.Stock)
        {}
    }
    #endregion

    #region RCReportColumnChart class implementation
    /// <summary>
    /// Kolon chart
    /// </summary>
    public class RCReportColumnChart : StackableChart
    {
        /// <param name="subType">Column Chart'ın subtype'ı</param>
        internal RCReportColumnChart(StackableChartSubType subType)
            : base(ChartTypes.Column)
        {
            // Runs after the base constructor, so it replaces the Plain default set in
            // InitializeChart.
            SubType = subType;
        }
    }
    #endregion

    #region RCReportBarChart class implementation    
    /// <summary>
    /// Bar chart
    /// </summary>
    public class RCReportBarChart : StackableChart
    {
        /// <param name="subType">Bar Chart'ın subtype'ı</param>
        internal RCReportBarChart(StackableChartSubType subType)
            : base(ChartTypes.Bar)
        {
            SubType = subType;
        }

    }
    #endregion

    #region RCReportAreaChart class implementation
    /// <summary>
    /// Area chart
    /// </summary>
    public class RCReportAreaChart : StackableChart 
    {
        internal RCReportAreaChart(StackableChartSubType subType)
            : base(ChartTypes.Area)
        {
            SubType = subType;
        }     
        
    }
    #endregion

    #region RCReportLineChart class implementation
    /// <summary>
    /// Line chart
    /// </summary>
    public class RCReportLineChart : RCReportChart
    {
        /// <param name="subType">Chart'ın subtype'ı</param>
        internal RCReportLineChart(LineChartSubType subType)
            : base(ChartTypes.Line)
        {
            // Line charts do not derive from StackableChart, so they carry their own SubType and
            // AddDataFieldItem.
            SubType = subType;
        }

        public LineChartSubType SubType
        {
            get { return (LineChartSubType)fChartItem.Subtype; }
            set { fChartItem.Subtype = (ChartSubTypes)value; }
        }

        /// <summary>
        /// Chart'a data alanını ekler. Legend static label verilmişse statik seriye eklenir
        /// </summary>
        /// <param name="valueItem">Eklenecek olan value bilgisi</param>
        public void AddDataFieldItem(RCReportChartStdDataItem valueItem)
        {
            // Same pairing rule as the other charts: one data point per call, plus a static member
            // only when labelled.
            fRCChartData.Add(valueItem.GetDataPoint());
            if (RCCoreLib.Assigned(valueItem.LegendSaticLabel))
            {
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
            }
        }
    }
    #endregion


    #region RCReportPieChart class implementation    

    /// <summary>
    /// Pie chart
    /// </summary>
    public class RCReportPieChart : ExplodableChart 
    {
        /// <param name="subType">Pie Chart'ın subtype'ı</param>
        internal RCReportPieChart(ExplodableChartSubType subType)
            : base(ChartTypes.Pie)
        {
            SubType = subType;
        }
    }
    #endregion

    #region RCReportDoughNutChart class implementation

    /// <summary>
    /// DoughnutChart chart
    /// </summary>
    public class RCReportDoughNutChart : ExplodableChart 
    {
        /// <summary>
        /// The base constructor already sets Plain, so the doughnut keeps that subtype.
        /// </summary>
        internal RCReportDoughNutChart() // SubType yok, sadece 1 tane var
            : base(ChartTypes.DoughNut)
        {
        }
     
    }
    #endregion

    #region RCReportBubbleChart class implementation    
    /// <summary>
    /// Bubble chart
    /// </summary>
    public class RCReportBubbleChart : RCReportChart
    {
        internal RCReportBubbleChart(): base(ChartTypes.Bubble)
        {
            // Same value InitializeChart already sets. Bubble charts offer no other subtype here.
            fChartItem.Subtype = ChartSubTypes.Plain;
        }

        /// <summary>
        /// Takes only X/Y/size items, so every bubble data point carries values in that shape.
        /// </summary>
        public void AddDataFieldItem(RCReportChartXYSizeDataItem valueItem)
        {
            fRCChartData.Add(valueItem.GetDataPoint());
            if (RCCoreLib.Assigned(valueItem.LegendSaticLabel))
            {
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
            }
        }
            
    }
    #endregion

    #region RCReportXYScatterChart class implementation
    /// <summary>
    /// XYScatter Chart
    /// </summary>
    public class RCReportXYScatterChart : RCReportChart
    {
        internal RCReportXYScatterChart(XYScatterChartSubType subType)
            : base(ChartTypes.Scatter)
        {
            SubType = subType;
        }

        public XYScatterChartSubType SubType
        {
            get { return (XYScatterChartSubType)fChartItem.Subtype; }
            set { fChartItem.Subtype = (ChartSubTypes)value; }
        }

        /// <summary>
        /// Takes only X/Y items, which keeps scatter data points to two values each.
        /// </summary>
        public void AddDataFieldItem(RCReportChartXYDataItem valueItem)
        {
            fRCChartData.Add(valueItem.GetDataPoint());
            if (RCCoreLib.Assigned(valueItem.LegendSaticLabel))
            {
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
            }
        }
    }
    #endregion

    #region RCReportHighLowCloseChart class implementation    

    /// <summary>
    /// High-low Close Stock chart
    /// </summary>
    public class RCReportHighLowCloseChart : RCReportStockChart
    {
        internal RCReportHighLowCloseChart()
            :base()
        {
            // Runs after RCReportStockChart's constructor, so the Plain default is replaced.
            fChartItem.Subtype = ChartSubTypes.HighLowClose;
        }

        public void AddDataFieldItem(RCReportChartHighLowCloseDataItem valueItem)
        {
            fRCChartData.Add(valueItem.GetDataPoint());
            if (RCCoreLib.Assigned(valueItem.LegendSaticLabel))
            {
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
            }
        }
    }
    #endregion

    #region RCReportOpenHighLowCloseChart class implementation

    /// <summary>
    /// Open-High-Low-Close Stock chart
    /// </summary>
    public class RCReportOpenHighLowCloseChart : RCReportStockChart
    {
        internal RCReportOpenHighLowCloseChart()
            : base()
        {
            // RCReportCandleChart inherits this constructor, so this value is set first there and
            // then overwritten.
            fChartItem.Subtype = ChartSubTypes.OpenHighLowClose;
        }

        public void AddDataFieldItem(RCReportChartOpenHighLowCloseDataItem valueItem)
        {
            fRCChartData.Add(valueItem.GetDataPoint());
            if (RCCoreLib.Assigned(valueItem.LegendSaticLabel))
            {
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
            }
        }
    }
    #endregion

    #region RCReportCandleChart class implementation

    /// <summary>
    /// Candle chart
    /// </summary>
    public class RCReportCandleChart : RCReportOpenHighLowCloseChart
    {
        internal RCReportCandleChart()
            : base()
        {
            // Runs after the OpenHighLowClose constructor body, so Candle is the subtype that
            // remains.
            fChartItem.Subtype = ChartSubTypes.Candle;
        }
    }
    #endregion

}
