/*
 * Horizontal alignment names stored as strings in RCReportCellStyle.TextAlign, which defaults to
 * Left.
 */
#region TextAlignTypes
namespace Dorlevel.Reporting.Style
{
    public static class TextAlignTypes
    {
        public const string Center = "Center";
        public const string General = "General";
        public const string Left = "Left";
        public const string Right = "Right";
    }
}
#endregion
