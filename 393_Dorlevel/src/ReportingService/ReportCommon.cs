/*
 * Holds one shared XML namespace URI constant for report designer elements.
 */
namespace Dorlevel.ReportingService
{
    public static class ReportCommon
    {
        public const string MS_REPORTDESIGNER_NS = "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner";
    }
}
