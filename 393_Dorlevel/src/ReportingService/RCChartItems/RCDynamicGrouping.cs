/*
 * Grouping definitions for charts: a dynamic grouping is a set of report fields with an optional
 * label. Category groupings hold only dynamic groupings, while series groupings also hold static
 * expressions.
 */
using System.Collections.Generic;

namespace Dorlevel.ReportingService.RCChartItems {
  public class RCGroupExpressions : List<RCReportField> {}

  public class RCDynamicGrouping {
    public RCRDLExpression Label { get; set; }
    /// <summary>
    /// Initialized at declaration, so every constructor, including the parameterless one, starts
    /// from an empty list.
    /// </summary>
    public RCGroupExpressions GroupExpressions = new RCGroupExpressions();

    public RCDynamicGrouping(RCReportField field) {
      GroupExpressions.Add(field);
    }

    /// <summary>
    /// List.AddRange throws ArgumentNullException when fields is null.
    /// </summary>
    public RCDynamicGrouping(RCReportField[] fields) {
      GroupExpressions.AddRange(fields);
    }

    public RCDynamicGrouping(RCReportField field, RCRDLExpression label) {
      GroupExpressions.Add(field);
      Label = label;
    }

    public RCDynamicGrouping(RCReportField[] fields, RCRDLExpression label) {
      Label = label;
      GroupExpressions.AddRange(fields);
    }

    public RCDynamicGrouping() {
    }
  }

  public class RCCategoryGroupings {
    public List<RCDynamicGrouping> DynamicGroupings = new List<RCDynamicGrouping>();
  }

  public class RCStaticSeriesGrouping : List<RCRDLExpression> { }

  public class RCSeriesGroupings {
    public List<RCDynamicGrouping> DynamicGroupings = new List<RCDynamicGrouping>();
    public RCStaticSeriesGrouping StaticSeries = new RCStaticSeriesGrouping();
  }
}
