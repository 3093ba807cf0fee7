using Dorlevel.Core;
namespace Dorlevel.ReportingService
{
    /// <summary>
    /// Supplies base syntatic functions to the report class.       
    /// </summary>
    public abstract class RCStandardReport : RCBaseReport
    {
        /// <summary>Initializes a new instance of the RCStandardReport class.</summary>
        /// <param name="reportData">The report data.</param>
        /// <param name="reportId">The report id.</param>
        public RCStandardReport(Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        { 
        }
    }
}
