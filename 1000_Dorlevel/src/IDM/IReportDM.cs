using Dorlevel.Database.DAL;
using Dorlevel.Reporting;

namespace Dorlevel.IDM
{
    /// <summary>
    /// Contract that turns report data and filter input into a report result.
    /// </summary>
    interface IReportDM
    {
        ReportResultData GenerateReport(ReportData reportData, FilterInputData inputData);
    }
}
