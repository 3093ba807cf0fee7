/*
 * Vertical alignment names for RCReportCellStyle.VerticalAlignType, which defaults to Middle.
 */
#region VerticalAlignTypes
namespace Dorlevel.Reporting.Style
{
    public static class VerticalAlignTypes
    {
        public const string Bottom = "Bottom";
        public const string Middle = "Middle";
        public const string Top = "Top";
    }
}
#endregion
