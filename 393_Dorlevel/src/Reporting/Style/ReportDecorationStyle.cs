/*
 * Text decoration choices for a cell style's FontDecoration; a new style uses None.
 */
namespace Dorlevel.Reporting.Style
{
    #region Enums
    public enum ReportDecorationStyle : int
    {
        None = 0,
        Underline = 1,
        Overline = 2,
        LineThrough = 3
    }
	#endregion
}
