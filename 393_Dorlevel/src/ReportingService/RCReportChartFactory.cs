/*
 * Builds ten kinds of chart, each offered in four forms: untitled, titled with a literal string,
 * titled by a module and resource id, or titled by a common resource id. Every titled form goes
 * through a private helper that runs the chart constructor and then sets ChartTitle in an object
 * initializer. The id-based forms get their title from the shared LanguageResFactory, which
 * records it so that a later UpdateResourceContext call fills in its text; string titles bypass
 * that factory. Stackable, line, pie and scatter charts also take a subtype enum, which is passed
 * straight to the chart constructor.
 */
namespace Dorlevel.ReportingService
{
  using Dorlevel.Core;

  public class RCReportChartFactory
  {
    #region Private Methods

    /// <summary>
    /// Used by every titled column chart overload; the subtype goes to the constructor, and the
    /// title is assigned only after the constructor has run.
    /// </summary>
    private RCReportColumnChart fCreateColumnChart(StackableChartSubType subType, CaptionResource chartTitle)
    {
      return new RCReportColumnChart(subType) { ChartTitle = chartTitle };
    }

    /// <summary>
    /// Area charts take the same stackable subtype as column and bar charts, so this helper differs
    /// only in the class it builds.
    /// </summary>
    private RCReportAreaChart fCreateAreaChart(StackableChartSubType subType, CaptionResource chartTitle)
    {
      return new RCReportAreaChart(subType) { ChartTitle = chartTitle };
    }

    /// <summary>
    /// Bar chart counterpart of the column and area helpers, also driven by StackableChartSubType.
    /// </summary>
    private RCReportBarChart fCreateBarChart(StackableChartSubType subType, CaptionResource chartTitle)
    {
      return new RCReportBarChart(subType) { ChartTitle = chartTitle };
    }

    /// <summary>
    /// Bubble, candle, high-low-close and open-high-low-close charts have no subtype, so their
    /// helpers take only the title.
    /// </summary>
    private RCReportBubbleChart fCreateBubbleChart(CaptionResource chartTitle)
    {
      return new RCReportBubbleChart() { ChartTitle = chartTitle };
    }

    private RCReportCandleChart fCreateCandleChart(CaptionResource chartTitle)
    {
      return new RCReportCandleChart() { ChartTitle = chartTitle };
    }

    private RCReportHighLowCloseChart fCreateHighLowCloseChart(CaptionResource chartTitle)
    {
      return new RCReportHighLowCloseChart() { ChartTitle = chartTitle };
    }

    /// <summary>
    /// Line charts take LineChartSubType instead of the stackable subtype.
    /// </summary>
    private RCReportLineChart fCreateLineChart(LineChartSubType subType, CaptionResource chartTitle)
    {
      return new RCReportLineChart(subType) { ChartTitle = chartTitle };
    }

    private RCReportOpenHighLowCloseChart fCreateOpenHighLowCloseChart(CaptionResource title)
    {
      return new RCReportOpenHighLowCloseChart() { ChartTitle = title };
    }

    /// <summary>
    /// Pie charts take ExplodableChartSubType.
    /// </summary>
    private RCReportPieChart fCreatePieChart(ExplodableChartSubType subType, CaptionResource chartTitle)
    {
      return new RCReportPieChart(subType) { ChartTitle = chartTitle };
    }

    /// <summary>
    /// Scatter charts take XYScatterChartSubType.
    /// </summary>
    private RCReportXYScatterChart fCreateXYScatterChart(XYScatterChartSubType subType, CaptionResource chartTitle)
    {
      return new RCReportXYScatterChart(subType) { ChartTitle = chartTitle };
    } 
    #endregion

    /// <summary>
    /// Every id-based title is registered here, so all charts built through this factory are
    /// localized together when UpdateResourceContext is called on this same LanguageResFactory.
    /// </summary>
    LanguageResFactory fLangResFactory;

    /// <summary>
    /// Internal, so only code in the same assembly can create a chart factory and choose which
    /// LanguageResFactory it shares.
    /// </summary>
    internal RCReportChartFactory(LanguageResFactory langResFactory)
    {
      fLangResFactory = langResFactory;
    }

    #region Create Column Chart

    /// <summary>
    /// ChartTitle keeps whatever the chart constructor gives it, and nothing is registered with the
    /// language factory.
    /// </summary>
    public RCReportColumnChart CreateColumnChart(StackableChartSubType subType)
    {
      return new RCReportColumnChart(subType);
    }

    /// <summary>
    /// The string becomes a CaptionResource through that type's conversion from string; it is never
    /// added to the language factory, so UpdateResourceContext does not change it.
    /// </summary>
    public RCReportColumnChart CreateColumnChart(StackableChartSubType subType, string chartTitle)
    {
      return fCreateColumnChart(subType, (CaptionResource)chartTitle);
    }

    /// <summary>
    /// The title resource is created and registered before the chart exists, and its text is known
    /// only after UpdateResourceContext runs. For example, passing 5 and 12 calls New(5, 12) and
    /// stores the returned resource as the title.
    /// </summary>
    public RCReportColumnChart CreateColumnChart(StackableChartSubType subType, int moduleID, int resourceID)
    {
      return fCreateColumnChart(subType, fLangResFactory.New(moduleID, resourceID));
    }

    /// <summary>
    /// Single-id form for resources not tied to a module; it uses the one-argument New.
    /// </summary>
    public RCReportColumnChart CreateColumnChart(StackableChartSubType subType, int commonResourceID)
    {
      return fCreateColumnChart(subType, fLangResFactory.New(commonResourceID));
    }
    #endregion Create Column Chart

    #region Create Area Chart

    /// <summary>
    /// Untitled area chart; like every no-title overload, it skips the helper and the language
    /// factory.
    /// </summary>
    public RCReportAreaChart CreateAreaChart(StackableChartSubType subType)
    {
      return new RCReportAreaChart(subType);
    }

    public RCReportAreaChart CreateAreaChart(StackableChartSubType subType, int moduleID, int resID)
    {
      return fCreateAreaChart(subType, fLangResFactory.New(moduleID, resID));
    }

    public RCReportAreaChart CreateAreaChart(StackableChartSubType subType, int commonResourceID)
    {
      return fCreateAreaChart(subType, fLangResFactory.New(commonResourceID));
    }

    /// <summary>
    /// Literal title, not localized later.
    /// </summary>
    public RCReportAreaChart CreateAreaChart(StackableChartSubType subType, string chartTitle)
    {
      return fCreateAreaChart(subType, (CaptionResource)chartTitle);
    }
    #endregion Create Area Chart

    #region Create Bar Chart

    public RCReportBarChart CreateBarChart(StackableChartSubType subType)
    {
      return new RCReportBarChart(subType);
    }

    public RCReportBarChart CreateBarChart(StackableChartSubType subType, int moduleID, int resID)
    {
      return fCreateBarChart(subType, fLangResFactory.New(moduleID, resID));
    }

    public RCReportBarChart CreateBarChart(StackableChartSubType subType, int commonResourceID)
    {
      return fCreateBarChart(subType, fLangResFactory.New(commonResourceID));
    }

    public RCReportBarChart CreateBarChart(StackableChartSubType subType, string chartTitle)
    {
      return fCreateBarChart(subType, (CaptionResource)chartTitle);
    }
    #endregion Create Bar Chart

    #region Create Bubble Chart

    /// <summary>
    /// Bubble charts need no subtype, so the untitled form is just the parameterless constructor.
    /// </summary>
    public RCReportBubbleChart CreateBubbleChart()
    {
      return new RCReportBubbleChart();
    }

    public RCReportBubbleChart CreateBubbleChart(string chartTitle)
    {
      return fCreateBubbleChart((CaptionResource)chartTitle);
    }

    /// <summary>
    /// The resource is registered with the language factory and resolved later together with the
    /// other titles.
    /// </summary>
    public RCReportBubbleChart CreateBubbleChart(int moduleID, int resId)
    {
      return fCreateBubbleChart(fLangResFactory.New(moduleID, resId));
    }

    public RCReportBubbleChart CreateBubbleChart(int commonResouceID)
    {
      return fCreateBubbleChart(fLangResFactory.New(commonResouceID));
    }
    #endregion Create Bubble Chart

    #region Create Candle Chart

    public RCReportCandleChart CreateCandleChart()
    {
      return new RCReportCandleChart();
    }

    public RCReportCandleChart CreateCandleChart(int moduleId, int resourceID)
    {
      return fCreateCandleChart(fLangResFactory.New(moduleId, resourceID));
    }

    public RCReportCandleChart CreateCandleChart(int commonResourceID)
    {
      return fCreateCandleChart(fLangResFactory.New(commonResourceID));
    }

    /// <summary>
    /// String-titled candle chart; the text is fixed at creation.
    /// </summary>
    public RCReportCandleChart CreateCandleChart(string chartTitle)
    {
      return fCreateCandleChart((CaptionResource)chartTitle);      
    }
    #endregion Create Candle Chart

    #region Create High-Low-Close Chart

    public RCReportHighLowCloseChart CreateHighLowCloseChart()
    {
      return new RCReportHighLowCloseChart();
    }

    /// <summary>
    /// Module-scoped title lookup, registered like the other id-based titles.
    /// </summary>
    public RCReportHighLowCloseChart CreateHighLowCloseChart(int moduleID, int resourceID)
    {
      return fCreateHighLowCloseChart(fLangResFactory.New(moduleID, resourceID));
    }

    public RCReportHighLowCloseChart CreateHighLowCloseChart(int commonResId)
    {
      return fCreateHighLowCloseChart(fLangResFactory.New(commonResId));      
    }

    public RCReportHighLowCloseChart CreateHighLowCloseChart(string chartTitle)
    {
      return fCreateHighLowCloseChart((CaptionResource)chartTitle);
    }
    #endregion

    #region Create Line Chart

    /// <summary>
    /// Untitled line chart built directly from the subtype.
    /// </summary>
    public RCReportLineChart CreateLineChart(LineChartSubType subType)
    {
      return new RCReportLineChart(subType);
    }

    public RCReportLineChart CreateLineChart(LineChartSubType subType, string chartTitle)
    {
      return fCreateLineChart(subType, (CaptionResource)chartTitle);
    }

    public RCReportLineChart CreateLineChart(LineChartSubType subType, int moduleID, int ResID)
    {      
      return fCreateLineChart(subType, fLangResFactory.New(moduleID, ResID));
    }

    public RCReportLineChart CreateLineChart(LineChartSubType subType, int commonResID)
    {
      return fCreateLineChart(subType, fLangResFactory.New(commonResID));
    }
    #endregion

    #region Create OpenHighLowClose Chart

    public RCReportOpenHighLowCloseChart CreateOpenHighLowCloseChart()
    {
      return new RCReportOpenHighLowCloseChart();
    }

    /// <summary>
    /// Open-high-low-close chart with a title registered for later lookup.
    /// </summary>
    public RCReportOpenHighLowCloseChart CreateOpenHighLowCloseChart(int moduleID, int resID)
    {      
      return fCreateOpenHighLowCloseChart(fLangResFactory.New(moduleID, resID));
    }

    public RCReportOpenHighLowCloseChart CreateOpenHighLowCloseChart(int commonresouceID)
    {
      return fCreateOpenHighLowCloseChart(fLangResFactory.New(commonresouceID));
    }

    public RCReportOpenHighLowCloseChart CreateOpenHighLowCloseChart(string chartTitle)
    {
      return fCreateOpenHighLowCloseChart((CaptionResource)chartTitle);
    }
    #endregion

    #region Create Pie Chart

    public RCReportPieChart CreatePieChart(ExplodableChartSubType subType)
    {
      return new RCReportPieChart(subType);
    }

    /// <summary>
    /// Pie chart with a fixed string title.
    /// </summary>
    public RCReportPieChart CreatePieChart(ExplodableChartSubType subType, string chartTitle)
    {
      return fCreatePieChart(subType, (CaptionResource)chartTitle);
    }

    public RCReportPieChart CreatePieChart(ExplodableChartSubType subType, int moduleId, int resourceID)
    {      
      return fCreatePieChart(subType, fLangResFactory.New(moduleId, resourceID));
    }

    public RCReportPieChart CreatePieChart(ExplodableChartSubType subType, int commonResourceID)
    {
      return fCreatePieChart(subType, fLangResFactory.New(commonResourceID));
    }
    #endregion

    #region Create XYScatter Chart

    public RCReportXYScatterChart CreateXYScatterChart(XYScatterChartSubType subType)
    {
      return new RCReportXYScatterChart(subType);
    }

    public RCReportXYScatterChart CreateXYScatterChart(XYScatterChartSubType subType, string chartTitle)
    {
      return fCreateXYScatterChart(subType, (CaptionResource)chartTitle);
    }

    public RCReportXYScatterChart CreateXYScatterChart(XYScatterChartSubType subType, int moduleID, int resourceID)
    {
      return fCreateXYScatterChart(subType, fLangResFactory.New(moduleID, resourceID));
    }

    /// <summary>
    /// Scatter chart whose title comes from a common resource id and is filled in by
    /// UpdateResourceContext.
    /// </summary>
    public RCReportXYScatterChart CreateXYScatterChart(XYScatterChartSubType subType, int commonResourceID)
    {
      return fCreateXYScatterChart(subType, fLangResFactory.New(commonResourceID));
    }   
    #endregion  
  }
}
