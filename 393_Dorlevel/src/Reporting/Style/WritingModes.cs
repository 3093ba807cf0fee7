/*
 * Writing mode codes for cell text; a new style uses Horizontal.
 */
#region WritingModes
namespace Dorlevel.Reporting.Style
{
    public static class WritingModes
    {
        public const string Horizontal = "lr-tb";
        public const string Vertical = "tb-rl";
    }
}
#endregion
