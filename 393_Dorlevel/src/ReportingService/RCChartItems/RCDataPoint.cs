/*
 * A data point is a label expression plus value expressions, and chart data is a list of points.
 */
using System.Collections.Generic;

namespace Dorlevel.ReportingService.RCChartItems {
  
  public class RCDataPoint {
    public RCRDLExpression Label { get; set; }
    public List<RCRDLExpression> DataValues = new List<RCRDLExpression>();
  }

  public class RCChartData : List<RCDataPoint> {
    
  }
}
