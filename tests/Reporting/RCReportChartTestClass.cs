using System;
using System.Reflection;
using NUnit.Framework;
using Microsoft.ReportingServices.Design.RdlModel;
using Dorlevel.ReportingService;

namespace Test.Dorlevel.Reporting
{
  /// <summary>
  /// The chart a report draws: each of its groupings needs a name of its own in the report
  /// definition.
  /// </summary>
  public class RCReportChartTestClass : BaseTestClass
  {
    /// <summary>
    /// The constructors need not be public; NonPublic binding reaches them too.
    /// </summary>
    private static object New(Type type, params object[] args)
    {
      return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, args, null);
    }

    [Test]
    public void TestGroupingNames()
    {
      RCReportLineChart chart = (RCReportLineChart)New(typeof(RCReportLineChart), LineChartSubType.Plain);
      RCReportField city = (RCReportField)New(typeof(RCReportTextField), "CITY", "System.String", 1, false, "City");
      RCReportField branch = (RCReportField)New(typeof(RCReportTextField), "BRANCH", "System.String", 2, false, "Branch");
      // The same two fields go into both series and category groupings; within each, the two
      // groupings must still get distinct names.
      chart.AddSeriesFieldItem(city);
      chart.AddSeriesFieldItem(branch);
      chart.AddCategoryFieldItem(city);
      chart.AddCategoryFieldItem(branch);

      // The builder is private, so it is reached through reflection.
      ChartItem item = (ChartItem)typeof(RCReportChart).GetMethod("GetMSChartItemInstance", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart, null);

      Assert.AreNotEqual(item.SeriesGroupings[0].DynamicSeries.Grouping.Name, item.SeriesGroupings[1].DynamicSeries.Grouping.Name);
      Assert.AreNotEqual(item.CategoryGroupings[0].DynamicCategories.Grouping.Name, item.CategoryGroupings[1].DynamicCategories.Grouping.Name);
    }
  }
}
