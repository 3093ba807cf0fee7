/*
 * Names the gradient fill kinds as string constants; RCReportCellStyle.GradientType holds one of
 * these strings, and a new style starts with None.
 */
#region GradientTypes
namespace Dorlevel.Reporting.Style
{
    public static class GradientTypes
    {
        public const string Center = "Center";
        public const string DiagonalLeft = "DiagonalLeft";
        public const string DiagonalRight = "DiagonalRight";
        public const string HorizontalCenter = "HorizontalCenter";
        public const string LeftRight = "LeftRight";
        public const string None = "None";
        public const string TopBottom = "TopBottom";
        public const string VerticalCenter = "VerticalCenter";
    }
}
#endregion
