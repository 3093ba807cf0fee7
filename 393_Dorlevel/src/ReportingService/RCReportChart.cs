/*
 * Builds a Reporting Services chart definition (a ChartItem) in two phases. The constructor fills
 * a ChartItem with fixed defaults for layout, axes, legend, plot area and 3D view, then stamps the
 * chart type on it. After that, the public AddSeriesFieldItem and AddCategoryFieldItem overloads,
 * the title properties and subclasses that fill fRCChartData queue up groupings, data points,
 * static series labels and captions in local collections without touching the ChartItem.
 * GetMSChartItemInstance is the point where those collections are turned into the ChartItem's
 * grouping, data and title lists. Each call of it writes into the same ChartItem instance and
 * returns it.
 */
#region USING DIRECTIVE

using System;
using System.Collections.Generic;

using Microsoft.ReportingServices;
using Microsoft.ReportingServices.Design.RdlModel;


using Dorlevel.Data;
using Dorlevel.Core;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.ReportingService.DataItems;
using Dorlevel.ReportingService.RCChartItems;

#endregion

namespace Dorlevel.ReportingService
{
    #region RCReportChart abstract class for all chart types
    /// <summary>
    /// Chartların gidişat yönetiminde kullanılmak üzere soyutlanmış abstract class
    /// </summary>
    public abstract class RCReportChart
    {
        #region members

        /// <summary>
        /// Starts as null and is created by InitializeChart, so every other member relies on the
        /// constructor having run. Subclasses write Subtype and Type onto it directly.
        /// </summary>
        protected ChartItem fChartItem;
        /// <summary>
        /// Data points queued by subclasses; each one becomes its own ChartSeries when the chart is
        /// built.
        /// </summary>
        protected RCChartItems.RCChartData fRCChartData = new RCChartData();
        /// <summary>
        /// Category groupings collected by the AddCategoryFieldItem overloads, in call order.
        /// </summary>
        protected RCCategoryGroupings fRCCategoryGroupings = new RCCategoryGroupings();
        /// <summary>
        /// Holds both the dynamic series groupings from AddSeriesFieldItem and the static legend
        /// labels added by subclasses; the two are built separately.
        /// </summary>
        protected RCSeriesGroupings fRCSeriesGroupings = new RCSeriesGroupings();

        /// <summary>
        /// Nothing in this class assigns this field, so it keeps the int default of 0 wherever it
        /// feeds GenerateName.
        /// </summary>
        private int felementUniqueNo;
        /// <summary>
        /// Defaults to true. It only reaches the ChartItem when GetMSChartItemInstance copies it
        /// into ThreeDProperties.Enabled, so the 3D settings made in InitializeChart exist either
        /// way and are merely switched on or off.
        /// </summary>
        private bool f3DPropertyEnabled = true;
        /// <summary>
        /// A caption stays null until assigned; GetMSChartItemInstance writes a title only for
        /// captions that are assigned.
        /// </summary>
        private CaptionResource fChartTitle;
        private CaptionResource fXAxisTitle;
        private CaptionResource fYAxisTitle;

        #endregion

        #region constructors

        /// <summary>
        /// Chart için default ctor 
        /// </summary> 
        /// <param name="chartType">Chart type</param>       

        protected RCReportChart(ChartTypes chartType)
        {
            // Must come first because fChartItem is null until InitializeChart creates it, so the
            // Type assignment below depends on this call.
            this.InitializeChart();
            fChartItem.Type = chartType;
        }

        #endregion

        #region private methods

        private void InitializeChart()
        {
            fChartItem = new ChartItem();
            // The number part comes from felementUniqueNo, so the name is fixed for every chart
            // built by this class.
            fChartItem.Name = GenerateName("ChartItem", String.Empty, this.felementUniqueNo);
            // All data values and group expressions added later are evaluated against the dataset
            // named here.
            fChartItem.DataSetName = "ds";
            fChartItem.PageBreakAtEnd = false;
            fChartItem.ZIndex = 2;
            //Subtype default
            fChartItem.Subtype = ChartSubTypes.Plain;
            // Background is set as an expression string rather than a color value, as the RDL
            // model stores it.
            fChartItem.Style.BackgroundColor.ColorExpression = "White";
            // Places the chart 0.3 cm below the top of its container.
            fChartItem.Top = new Unit(0.3, UnitType.Cm);

            // Palette and legend are on by default; subclasses and callers do not change them
            // here.
            fChartItem.Palette = Palettes.Light;
            fChartItem.Legend = new Legend();
            fChartItem.Legend.Visible = true;
            //Position default
            fChartItem.Legend.Position = Legend.Positions.BottomRight;


            //Category Axis
            fChartItem.CategoryAxis = new CategoryAxis();
            // Starts with an empty title object; it is replaced with one carrying a caption only
            // when XAxisTitle is assigned.
            fChartItem.CategoryAxis.Axis.Title = new Title();
            fChartItem.CategoryAxis.Axis.MajorTickMarks = Microsoft.ReportingServices.Design.RdlModel.Axis.TickMarks.Outside;
            fChartItem.CategoryAxis.Axis.MajorGridLines = new MajorGridLines();
            fChartItem.CategoryAxis.Axis.MajorGridLines.Style = new Style();
            fChartItem.CategoryAxis.Axis.MajorGridLines.Style.BorderStyle.Default = "Solid";
            // Category grid lines are defined but hidden, while the value axis shows its major
            // grid lines (set below), so only horizontal value lines appear on a column chart.
            fChartItem.CategoryAxis.Axis.MajorGridLines.ShowGridLines = false;
            fChartItem.CategoryAxis.Axis.Visible = true;
            // PlotArea is constructed with its own Style, which is why the next two lines can set
            // background and border without creating one.
            fChartItem.PlotArea = new PlotArea(new Style());
            fChartItem.PlotArea.Style.BackgroundColor.ColorExpression = "LightGrey";
            fChartItem.PlotArea.Style.BorderStyle.Default = "Solid";

            //3D
            fChartItem.ThreeDProperties = new ThreeDProperties();
            // Rotation and inclination of 30 degrees with cube drawing only show when
            // ThreeDPropertyEnabled is still true at build time.
            fChartItem.ThreeDProperties.Rotation = 30;
            fChartItem.ThreeDProperties.Shading = ThreeDProperties.Shadings.Simple;
            fChartItem.ThreeDProperties.WallThickness = 42;
            fChartItem.ThreeDProperties.DrawingStyle = ThreeDProperties.DrawingStyles.Cube;
            fChartItem.ThreeDProperties.Inclination = 30;

            //Value Axis
            fChartItem.ValueAxis = new ValueAxis();
            // Each grid line gets its own new Style before its BorderStyle is written, so none of
            // these lines share a style object.
            fChartItem.ValueAxis.Axis.MajorGridLines = new MajorGridLines();
            fChartItem.ValueAxis.Axis.MajorGridLines.Style = new Style();
            fChartItem.ValueAxis.Axis.MajorGridLines.Style.BorderStyle.Default = "Solid";
            fChartItem.ValueAxis.Axis.MajorGridLines.ShowGridLines = true;
            fChartItem.ValueAxis.Axis.Style = new Style();
            fChartItem.ValueAxis.Axis.Style.BorderStyle.Default = "Solid";
            fChartItem.ValueAxis.Axis.MinorGridLines = new MinorGridLines();
            fChartItem.ValueAxis.Axis.MinorGridLines.Style = new Style();
            fChartItem.ValueAxis.Axis.MinorGridLines.Style.BorderStyle.Default = "Solid";
            fChartItem.ValueAxis.Axis.MajorTickMarks = Microsoft.ReportingServices.Design.RdlModel.Axis.TickMarks.Outside;
            fChartItem.ValueAxis.Axis.Visible = true;
            // A scalar value axis with its minimum fixed at the expression "0" starts every
            // chart's value scale at zero.
            fChartItem.ValueAxis.Axis.Scalar = true;
            fChartItem.ValueAxis.Axis.Min = "0";

        }
        /// <summary>
        /// Chart item için isim oluşturur. Component adı, constant ve numara
        /// alt çizgi ile birleştirilerek isim oluşturulur
        /// </summary>
        private string GenerateName(string component, string constant, int number)
        {
            // Joins the three parts with underscores; for example GenerateName("Grouping",
            // "S_cat", 1) gives "Grouping_S_cat_1".
            return (component + "_" + constant + "_" + number.ToString());
        }

        #endregion

        #region public properties

        /// <summary>
        /// Chart'ın caption alanı
        /// </summary>
        public CaptionResource ChartTitle
        {
            // Stored only; the chart title object with 12pt centered text is created from it
            // inside GetMSChartItemInstance.
            get { return fChartTitle; }
            set { fChartTitle = value; }
        }

        /// <summary>
        /// Chart'ın X Ekseni Caption alanı
        /// </summary>
        public CaptionResource XAxisTitle
        {
            get { return fXAxisTitle; }
            set { fXAxisTitle = value; }
        }

        /// <summary>
        /// Chart'ın Y Ekseni Caption alanı
        /// </summary>
        public CaptionResource YAxisTitle
        {
            get { return fYAxisTitle; }
            set { fYAxisTitle = value; }
        }

        /// <summary>
        /// Report Charts get GetChartType
        /// </summary>
        public ChartTypes GetChartType
        {
            // Reads the type stamped on the ChartItem by the constructor, so it reflects the
            // ChartTypes value each subclass passed to the base.
            get { return this.fChartItem.Type; }
        }

        /// <summary>
        /// Charta 3d eklenip eklenilmeyeceği belirleyen property 
        /// default true dur
        /// </summary>
        public bool ThreeDPropertyEnabled
        {
            // Changing this after a build affects the ChartItem only on the next
            // GetMSChartItemInstance call.
            get { return f3DPropertyEnabled; }
            set { f3DPropertyEnabled = value; }
        }

        #endregion

        #region helper methods

        /// <summary>
        /// Verilen RCChartDataItem(AbstartChartDataItem) ile datayı toplar.
        /// DataItem'daki data ktegorilere veya static serilere göre kategorilendirilir
        /// Category field item kategorilendirme yapar
        /// Series field item serinin data alanını ve field gruplamasını belirler.
        /// Value Item static serinin field'ını ve datasını belirler.
        /// </summary>        
        internal ChartItem GetMSChartItemInstance()
        {
            // The steps run in a fixed order: title, category groupings, dynamic series groupings,
            // data points, static series, axis titles, then the 3D switch. Static series must
            // follow the dynamic series step, because PrepareSeriesGroupings replaces
            // SeriesGroupings with a new list while PrepareStaticSeries appends to whatever list
            // exists.
            if(RCCoreLib.Assigned(fChartTitle))
            {
                fChartItem.Title = new Title();
                fChartItem.Title.Style = new Style();
                fChartItem.Title.Style.FontSize.Expression = "12pt";
                fChartItem.Title.Style.TextAlign = "Center";
                fChartItem.Title.Caption = fChartTitle.Caption;
            }

            // Each Prepare step runs only when its collection has entries; with an empty
            // collection the matching ChartItem list is left as it was.
            if (fRCCategoryGroupings.DynamicGroupings.Count > 0)
            {
                PrepareCategoryGroupings();
            }

            if (fRCSeriesGroupings.DynamicGroupings.Count > 0)
            {
                PrepareSeriesGroupings();
            }
            if (fRCChartData.Count > 0)
            {
                PrepareDataItems();
            }
            if (fRCSeriesGroupings.StaticSeries.Count > 0)
            {
                PrepareStaticSeries();
            }
            // The axis titles are built after the groupings and data, and only for captions that
            // were assigned; the Y title object does not exist on the value axis until this runs.
            if (RCCoreLib.Assigned(fXAxisTitle))
            {
                fChartItem.CategoryAxis.Axis.Title = new Title();
                fChartItem.CategoryAxis.Axis.Title.Caption = fXAxisTitle.Caption;
            }

            if (RCCoreLib.Assigned(fYAxisTitle))
            {
                fChartItem.ValueAxis.Axis.Title = new Title();
                fChartItem.ValueAxis.Axis.Title.Caption = fYAxisTitle.Caption;
            }

            // Copied last so the flag always reflects the property value at the moment of
            // building.
            fChartItem.ThreeDProperties.Enabled = this.f3DPropertyEnabled;
            
            return fChartItem;
        }

        private void PrepareStaticSeries()
        {
            // The list is created only when absent, so dynamic groupings made by
            // PrepareSeriesGroupings in the same build are kept and the static grouping is added
            // after them.
            if (RCCoreLib.NotAssigned(fChartItem.SeriesGroupings))
            {
                fChartItem.SeriesGroupings = new List<SeriesGrouping>();
            }
            // All static labels share one SeriesGrouping with one StaticMember each, in the order
            // added; two data items labeled "Sales" and "Cost" give one grouping with two members.
            SeriesGrouping seriesGrouping = new SeriesGrouping();
            seriesGrouping.StaticSeries = new List<StaticMember>();
            StaticMember staticMember;
            foreach (RCRDLExpression expr in fRCSeriesGroupings.StaticSeries)
            {
                // Labels use the display text of the expression, while data values below use the
                // raw RDL text.
                staticMember = new StaticMember(expr.GetRDLDisplayText());
                seriesGrouping.StaticSeries.Add(staticMember);

            }
            fChartItem.SeriesGroupings.Add(seriesGrouping);
        }

        private void PrepareDataItems()
        {
            // The data list is replaced on every build, so points from an earlier build are not
            // carried over.
            fChartItem.ChartData = new List<ChartSeries>();

            ChartSeries chartSeries;
            DataPoint dataPoint;
            // Each queued point becomes its own ChartSeries holding exactly one DataPoint; three
            // queued points give three series.
            foreach (RCDataPoint chartDataPoint in fRCChartData)
            {

                chartSeries = new ChartSeries();
                dataPoint = new DataPoint();
                dataPoint.DataValues = new List<DataValue>();
                // A data label is attached and made visible only when the point carries one;
                // otherwise the point has no DataLabel.
                if (RCCoreLib.Assigned(chartDataPoint.Label))
                {
                    dataPoint.DataLabel = new DataLabel(chartDataPoint.Label.GetRDLDisplayText());
                    dataPoint.DataLabel.Visible = true;
                }

                // Values are added in the point's own order; a point with three values yields one
                // DataPoint with three DataValues.
                foreach(RCRDLExpression dataPointValue in chartDataPoint.DataValues)
                {
                    // The leading "=" marks the text as an RDL expression rather than a literal
                    // string.
                    dataPoint.DataValues.Add(new DataValue("=" + dataPointValue.GetRDLText()));

                }
                chartSeries.DataPoints.Add(dataPoint);
                fChartItem.ChartData.Add(chartSeries);
            }
            
        }

        /// <summary>
        /// Grouplama alanına göre serileri bölümlere ayırır.
        /// </summary>
        private void PrepareSeriesGroupings()
        {
            // A fresh list each build, so the numbering in the grouping names below restarts at 0
            // every time.
            fChartItem.SeriesGroupings = new List<SeriesGrouping>();
            SeriesGrouping seriesGrouping;
            foreach (RCDynamicGrouping dynamicGrouping in fRCSeriesGroupings.DynamicGroupings)
            {
                seriesGrouping = new SeriesGrouping();
                seriesGrouping.DynamicSeries = new DynamicSeries();
                seriesGrouping.DynamicSeries.Grouping = new Grouping();
                // The name is numbered by position in the list, giving "Grouping_S_cat_0",
                // "Grouping_S_cat_1" and so on.
                seriesGrouping.DynamicSeries.Grouping.Name = GenerateName("Grouping", "S_cat", fChartItem.SeriesGroupings.Count);

                if (RCCoreLib.Assigned(dynamicGrouping.Label))
                {
                    // The legend label is set only when the grouping has one; an unlabeled
                    // grouping leaves DynamicSeries.Label untouched.
                    seriesGrouping.DynamicSeries.Label = dynamicGrouping.Label.GetRDLDisplayText();
                }

                foreach (RCReportField fieldItem in dynamicGrouping.GroupExpressions)
                {
                    // Every field in the grouping becomes one group expression of the same
                    // Grouping, so several fields group together on their combined values rather
                    // than forming nested groupings.
                    seriesGrouping.DynamicSeries.Grouping.GroupExpressions.Add(new Expression(fieldItem.GetFieldValue));
                }           

                fChartItem.SeriesGroupings.Add(seriesGrouping);
            }
           
        }

        /// <summary>
        /// Grouplama alanına göre chartı kategorilere bölümlere ayırır.
        /// </summary>
        private void PrepareCategoryGroupings()
        {
            // Mirrors PrepareSeriesGroupings for the category axis, replacing the category list on
            // every build.
            fChartItem.CategoryGroupings = new List<CategoryGrouping>();
            CategoryGrouping categoryGrouping;

            foreach (RCDynamicGrouping dynamicGrouping in fRCCategoryGroupings.DynamicGroupings)
            {
                categoryGrouping = new CategoryGrouping();
                categoryGrouping.DynamicCategories = new DynamicCategories();
                categoryGrouping.DynamicCategories.Grouping = new Grouping();
                // Each pass produces "Grouping_D_cat_" followed by its position in the list.
                categoryGrouping.DynamicCategories.Grouping.Name = GenerateName("Grouping", "D_cat", fChartItem.CategoryGroupings.Count);

                if (RCCoreLib.Assigned(dynamicGrouping.Label))
                {
                    categoryGrouping.DynamicCategories.Label = dynamicGrouping.Label.GetRDLDisplayText();
                }

                foreach (RCReportField fieldItem in dynamicGrouping.GroupExpressions)
                {
                    // As with series, multiple fields in one grouping share a single Grouping.
                    categoryGrouping.DynamicCategories.Grouping.GroupExpressions.Add(new Expression(fieldItem.GetFieldValue));
                }

                fChartItem.CategoryGroupings.Add(categoryGrouping);
            }
        }

        /// <summary>
        /// Series grouping için Label'a göre SeriesGrouping eklenir. 
        /// </summary>
        /// <param name="seriesLabel">Series Label</param>
        private SeriesGrouping CreateSeriesGroupingInstance(string seriesLabel)
        {

            // Returns a series grouping with only a name and label; it carries no group
            // expressions.
            SeriesGrouping seriesGrouping = new SeriesGrouping();
            seriesGrouping.DynamicSeries = new DynamicSeries();
            seriesGrouping.DynamicSeries.Grouping = new Grouping();
            seriesGrouping.DynamicSeries.Grouping.Name = GenerateName("Grouping", "S_cat", this.felementUniqueNo);
            seriesGrouping.DynamicSeries.Label = seriesLabel;
            return seriesGrouping;
        }

        #endregion

        #region SeriesGrouping methods

        /// <summary>
        /// Reportfield için grouping expresssion eklenerek seriye ekleme yapılır.
        /// </summary>
        /// <param name="seriesLabel">Legend label</param>
        /// <param name="reportField">RCReportfield(grubu)</param>
        public void AddSeriesFieldItem(RCReportField reportField, RCRDLExpression seriesLabel)
        {
            // Each call appends one grouping; the order of calls is the order of the
            // SeriesGroupings written at build time.
            this.fRCSeriesGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportField,seriesLabel));
        }

        /// <summary>
        /// RCReportFields için grouping expresssion eklenerek seriye ekleme yapılır.
        /// </summary>
        /// <param name="seriesLabel">Legend label expression</param>
        /// <param name="reportFieldList">ReportField(grubu)</param>
        public void AddSeriesFieldItem(RCReportFields reportFieldList, RCRDLExpression seriesLabel)
        {
            // All fields in the list go into a single grouping, not one grouping per field.
            this.fRCSeriesGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportFieldList.ToArray(), seriesLabel));
        }

        /// <summary>
        /// Reportfield için grouping expresssion eklenerek seriye ekleme yapılır.
        /// </summary>        
        /// <param name="reportField">RCReportfield(grubu)</param>
        public void AddSeriesFieldItem(RCReportField reportField)
        {
            // No label is given here, so the built series grouping gets a label only if the
            // grouping object reports one as assigned.
            this.fRCSeriesGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportField));
        }

        /// <summary>
        ///  RCReportFields için grouping expresssion eklenerek seriye ekleme yapılır.
        /// </summary>
        /// <param name="reportFieldList">ReportField List(grubu)</param>
        public void AddSeriesFieldItem(RCReportFields reportFieldList)
        {
            this.fRCSeriesGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportFieldList.ToArray()));
        }

        #endregion
        #region CategoryGrouping methods

        private void CreateCategoryGroupings()
        {
            // Creates the list only when none exists, keeping any groupings already present.
            if (this.fChartItem.CategoryGroupings == null)
            {
                this.fChartItem.CategoryGroupings = new List<CategoryGrouping>();
            }
        }

        /// <summary>
        /// Category grouping  için Label'a göre CategoryGrouping eklenir. 
        /// </summary>
        /// <param name="categoryLabel">Legend label</param>
        private CategoryGrouping CreateCategoryGroupingInstance(string categoryLabel)
        {
            CategoryGrouping categoryGrouping = new CategoryGrouping();
            categoryGrouping.DynamicCategories = new DynamicCategories();
            categoryGrouping.DynamicCategories.Grouping = new Grouping();
            // Uses the same name for every grouping made here, because felementUniqueNo does not
            // change.
            categoryGrouping.DynamicCategories.Grouping.Name = GenerateName("Grouping", "D_cat", this.felementUniqueNo);
            categoryGrouping.DynamicCategories.Label = categoryLabel;
            return categoryGrouping;


        }

        /// <summary>
        ///  RCReportField(grubu)  için grouping expresssion eklenerek kategoriye ekleme yapılır.
        /// </summary>
        /// <param name="reportField">RCReportfield</param>
        public void AddCategoryFieldItem(RCReportField reportField, RCRDLExpression categoryLabel)
        {
            // Each call appends one category grouping, built in call order by
            // PrepareCategoryGroupings.
            this.fRCCategoryGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportField, categoryLabel));
        }

        /// <summary>
        ///  RCReportFields(grubu)  için grouping expresssion eklenerek kategoriye ekleme yapılır.
        /// </summary>
        ///  <param name="reportFieldList">ReportField List</param> 
        public void AddCategoryFieldItem(RCReportFields reportFieldList, RCRDLExpression categoryLabel)
        {
            // The whole field list becomes one grouping whose fields are grouped together.
            this.fRCCategoryGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportFieldList.ToArray(),categoryLabel));
        }

        /// <summary>
        ///  RCReportField(grubu)  için grouping expresssion eklenerek kategoriye ekleme yapılır.
        /// </summary>
        /// <param name="reportField">RCReportfield</param>
        public void AddCategoryFieldItem(RCReportField reportField)
        {
            // Without a label argument, no label is passed to the grouping.
            this.fRCCategoryGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportField));
        }

        /// <summary>
        ///  RCReportFields(grubu)  için grouping expresssion eklenerek kategoriye ekleme yapılır.
        /// </summary>
        ///  <param name="reportFieldList">ReportField List</param> 
        public void AddCategoryFieldItem(RCReportFields reportFieldList)
        {
            // Builds a single category grouping from all fields in the list, with no label.
            this.fRCCategoryGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportFieldList.ToArray()));
        }
 
        #endregion
    }
    #endregion
}
