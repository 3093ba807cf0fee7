/*
 * Builds chart data items that hold a fixed number of RDL value expressions and turn them into
 * chart data points. The abstract base owns an array whose length each subclass sets through its
 * constructor, and each subclass exposes named properties that read and write fixed slots of that
 * array. GetDataPoint copies the slots in index order into a new RCDataPoint and attaches the
 * data-point label only if one was ever set. The static factory is the public way to build items,
 * since every concrete constructor is internal or protected, and its overloads add the optional
 * data-point and legend labels after construction.
 */
using System.Xml.Serialization;

namespace Dorlevel.ReportingService.DataItems
{
    /// <summary>
    /// Keeps the value expressions in one array so GetDataPoint can emit them without knowing the
    /// subclass. A subclass fixes the array length and decides which named property maps to which
    /// index.
    /// </summary>
    public abstract class RCReportChartDataItem
    {
        /// <summary>
        /// Its length is set once by the constructor and never changes. Slot order here is the
        /// order in which values reach RCDataPoint.DataValues.
        /// </summary>
        internal RCRDLExpression[] fValueItemList;

        private RCRDLExpression fLegendStaticLabel;
        private RCRDLExpression fDataPointLabel;
        /// <summary>
        /// Tells GetDataPoint whether to copy fDataPointLabel. Only the DataPointLabel setter sets
        /// it, and nothing clears it afterwards.
        /// </summary>
        private bool fShowDataPoint;

        /// <summary>
        /// allowedSize becomes the array length, so a subclass must pass at least as many slots as
        /// its properties index. The XY item, for example, passes 2 for indexes 0 and 1.
        /// </summary>
        internal RCReportChartDataItem(int allowedSize)
        {
            fValueItemList = new RCRDLExpression[allowedSize];
        }

        /// <summary>
        /// Plain storage for the legend label; GetDataPoint does not read it.
        /// </summary>
        public RCRDLExpression LegendSaticLabel
        {
            get { return fLegendStaticLabel; }
            set { fLegendStaticLabel = value; }
        }
        public RCRDLExpression DataPointLabel
        {
            get { return fDataPointLabel; }
            // Assigning the label also turns on fShowDataPoint, even if the value assigned is
            // null, and then GetDataPoint copies whatever is stored.
            set { fDataPointLabel = value; fShowDataPoint = true; }
        }

        /// <summary>
        /// Builds a new RCDataPoint on every call, so repeated calls give separate objects that
        /// share the same expression references.
        /// </summary>
        internal Dorlevel.ReportingService.RCChartItems.RCDataPoint GetDataPoint()
        {
            Dorlevel.ReportingService.RCChartItems.RCDataPoint dataPoint = new Dorlevel.ReportingService.RCChartItems.RCDataPoint();

            // Each slot is added in index order, including any slot still holding null. For an
            // open-high-low-close item the order is high, low, close, open.
            foreach (RCRDLExpression item in fValueItemList)
                dataPoint.DataValues.Add(item);
                        
            // When no label was ever assigned, the data point's Label is left as RCDataPoint sets
            // it by default.
            if (fShowDataPoint)
                dataPoint.Label = fDataPointLabel;

            return dataPoint;
        }


    }
    /// <summary>
    /// Puts X at slot 0 and Y at slot 1.
    /// </summary>
    public class RCReportChartXYDataItem : RCReportChartDataItem
    {
        /// <summary>
        /// Lets a subclass ask for a longer array while keeping X and Y at slots 0 and 1; the size
        /// item passes 3 here.
        /// </summary>
        protected RCReportChartXYDataItem(int allowedSize, RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr)
            : base(allowedSize)
        {
            this.X_ValueExpr = x_ValueExpr;
            this.Y_ValueExpr = y_ValueExpr;
        }

        /// <summary>
        /// Standalone XY items use exactly two slots.
        /// </summary>
        internal RCReportChartXYDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr)
            : this(2, x_ValueExpr, y_ValueExpr) { }

        public RCRDLExpression X_ValueExpr
        {
            get { return fValueItemList[0]; }
            set { fValueItemList[0] = value; }
        }

        public RCRDLExpression Y_ValueExpr
        {
            get { return fValueItemList[1]; }
            set { fValueItemList[1] = value; }
        }
    }
    /// <summary>
    /// Uses a single slot, index 0, for its one value.
    /// </summary>
    public class RCReportChartStdDataItem : RCReportChartDataItem
    {
        internal RCReportChartStdDataItem(RCRDLExpression valueExpr)
            : base(1)
        {
            this.Value_Expr = valueExpr;
        }

        public RCRDLExpression Value_Expr
        {
            get { return fValueItemList[0]; }
            set { fValueItemList[0] = value; }
        }
    }
    /// <summary>
    /// Builds on the XY layout and adds Size at slot 2, so its data point carries x, y, size in
    /// that order.
    /// </summary>
    public class RCReportChartXYSizeDataItem : RCReportChartXYDataItem
    {
        internal RCReportChartXYSizeDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression size_ValueExpr)
            : base(3, x_ValueExpr, y_ValueExpr)
        {
            Size_ValueExpr = size_ValueExpr;
        }

        public RCRDLExpression Size_ValueExpr
        {
            get { return fValueItemList[2]; }
            set { fValueItemList[2] = value; }
        }
    }
    /// <summary>
    /// Stores high, low and close in slots 0, 1 and 2.
    /// </summary>
    public class RCReportChartHighLowCloseDataItem : RCReportChartDataItem
    {
        /// <summary>
        /// allowedSize must be at least 3 because the three properties set below write slots 0 to
        /// 2.
        /// </summary>
        protected RCReportChartHighLowCloseDataItem(int allowedSize, RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue)
            : base(allowedSize)
        {
            HighValue = highValue;
            LowValue = lowValue;
            CloseValue = closeValue;
        }

        internal RCReportChartHighLowCloseDataItem(RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue)
            : this(3, highValue, lowValue, closeValue)
        { }

        public RCRDLExpression HighValue
        {
            get { return fValueItemList[0]; }
            set { fValueItemList[0] = value; }
        }
        public RCRDLExpression LowValue
        {
            get { return fValueItemList[1]; }
            set { fValueItemList[1] = value; }
        }
        public RCRDLExpression CloseValue
        {
            get { return fValueItemList[2]; }
            set { fValueItemList[2] = value; }
        }
    }
    /// <summary>
    /// Asks the base for four slots and puts Open in the last one, index 3, not index 0. The order
    /// of the constructor arguments therefore differs from the order of DataValues: for arguments
    /// (o, h, l, c) the data point receives h, l, c, o.
    /// </summary>
    public class RCReportChartOpenHighLowCloseDataItem : RCReportChartHighLowCloseDataItem
    {
        internal RCReportChartOpenHighLowCloseDataItem(RCRDLExpression openValue, RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue)
            : base(4, highValue, lowValue, closeValue)
        {
            OpenValue = openValue;
        }

        public RCRDLExpression OpenValue
        {
            get { return fValueItemList[3]; }
            set { fValueItemList[3] = value; }
        }
    }

    /// <summary>
    /// Each item kind has overloads that add first the data-point label and then the legend label.
    /// Since the two properties write separate fields, the order of the assignments inside an
    /// overload does not change the result.
    /// </summary>
    public static class RCReportChartDataItemFactory
    {
        public static RCReportChartXYDataItem CreateXYDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr)
        {
            return new RCReportChartXYDataItem(x_ValueExpr, y_ValueExpr);
        }

        public static RCReportChartXYDataItem CreateXYDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression dataPointLabel)
        {
            RCReportChartXYDataItem item = new RCReportChartXYDataItem(x_ValueExpr, y_ValueExpr);
            // Setting the label here makes GetDataPoint include it.
            item.DataPointLabel = dataPointLabel;
            return item;
        }

        public static RCReportChartXYDataItem CreateXYDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression dataPointLabel, RCRDLExpression legendSaticLabel)
        {
            RCReportChartXYDataItem item = new RCReportChartXYDataItem(x_ValueExpr, y_ValueExpr);
            item.DataPointLabel = dataPointLabel;
            item.LegendSaticLabel = legendSaticLabel;
            return item;
        }

        public static RCReportChartStdDataItem CreateStdDataItem(RCRDLExpression valueExpr)
        {
            return new RCReportChartStdDataItem(valueExpr);
        }

        public static RCReportChartStdDataItem CreateStdDataItem(RCRDLExpression valueExpr, RCRDLExpression dataPointLabel)
        {
            RCReportChartStdDataItem item = new RCReportChartStdDataItem(valueExpr);
            item.DataPointLabel = dataPointLabel;
            return item;
        }
        public static RCReportChartStdDataItem CreateStdDataItem(RCRDLExpression valueExpr, RCRDLExpression dataPointLabel, RCRDLExpression legendSaticLabel)
        {
            RCReportChartStdDataItem item = new RCReportChartStdDataItem(valueExpr);
            item.LegendSaticLabel = legendSaticLabel;
            item.DataPointLabel = dataPointLabel;
            return item;
        }
        public static RCReportChartXYSizeDataItem CreateXYSizeDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression size_ValueExpr)
        {
            return new RCReportChartXYSizeDataItem(x_ValueExpr, y_ValueExpr, size_ValueExpr);
        }

        public static RCReportChartXYSizeDataItem CreateXYSizeDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression size_ValueExpr, RCRDLExpression dataPointLabel)
        {
            RCReportChartXYSizeDataItem item = new RCReportChartXYSizeDataItem(x_ValueExpr, y_ValueExpr, size_ValueExpr);
            item.DataPointLabel = dataPointLabel;
            return item;
        }

        public static RCReportChartXYSizeDataItem CreateXYSizeDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression size_ValueExpr, RCRDLExpression dataPointLabel, RCRDLExpression legendSaticLabel)
        {
            RCReportChartXYSizeDataItem item = new RCReportChartXYSizeDataItem(x_ValueExpr, y_ValueExpr, size_ValueExpr);
            item.LegendSaticLabel = legendSaticLabel;
            item.DataPointLabel = dataPointLabel;
            return item;
        }

        public static RCReportChartHighLowCloseDataItem CreateHighLowCloseDataItem(RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue)
        {
            return new RCReportChartHighLowCloseDataItem(highValue, lowValue, closeValue);
        }


        /// <summary>
        /// Only the legend label is set, so fShowDataPoint stays false and the data point carries
        /// no label.
        /// </summary>
        public static RCReportChartHighLowCloseDataItem CreateHighLowCloseDataItem(RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue, RCRDLExpression legendSaticLabel)
        {
            RCReportChartHighLowCloseDataItem item = new RCReportChartHighLowCloseDataItem(highValue, lowValue, closeValue);
            item.LegendSaticLabel = legendSaticLabel;
            return item;
        }

        public static RCReportChartHighLowCloseDataItem CreateHighLowCloseDataItem(RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue, RCRDLExpression dataPointLabel, RCRDLExpression legendSaticLabel)
        {
            RCReportChartHighLowCloseDataItem item = new RCReportChartHighLowCloseDataItem(highValue, lowValue, closeValue);
            item.LegendSaticLabel = legendSaticLabel;
            item.DataPointLabel = dataPointLabel;
            return item;
        }

        /// <summary>
        /// Builds a four-value open-high-low-close item. Arguments come in
        /// the order open, high, low, close.
        /// </summary>
        public static RCReportChartOpenHighLowCloseDataItem CreateOpenHighLowCloseDataItem(RCRDLExpression openValue, RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue)
        {
            return new RCReportChartOpenHighLowCloseDataItem(openValue, highValue, lowValue, closeValue);
        }

        public static RCReportChartOpenHighLowCloseDataItem CreateOpenHighLowCloseDataItem(RCRDLExpression openValue, RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue, RCRDLExpression dataPointLabel)
        {
            RCReportChartOpenHighLowCloseDataItem item = new RCReportChartOpenHighLowCloseDataItem(openValue, highValue, lowValue, closeValue);
            item.DataPointLabel = dataPointLabel;
            return item;
        }

        public static RCReportChartOpenHighLowCloseDataItem CreateOpenHighLowCloseDataItem(RCRDLExpression openValue, RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue, RCRDLExpression dataPointLabel, RCRDLExpression legendSaticLabel)
        {
            RCReportChartOpenHighLowCloseDataItem item = new RCReportChartOpenHighLowCloseDataItem(openValue, highValue, lowValue, closeValue);
            item.DataPointLabel = dataPointLabel;
            item.LegendSaticLabel = legendSaticLabel;
            return item;
        }
    }
}
