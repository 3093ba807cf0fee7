// Stand-in for enums of Infragistics.WebUI.Shared (Infragistics NetAdvantage web controls, not served by
// any registry here): only the members this project calls.
namespace Infragistics.WebUI.Shared
{
    /// <summary>A boolean setting that may also be left to its default.</summary>
    public enum DefaultableBoolean
    {
        True = 1,
        False = 2
    }

    /// <summary>Mouse cursor of a styled element.</summary>
    public enum Cursors
    {
        Default = 0,
        Pointer
    }

    /// <summary>Licence edition named by a product entry.</summary>
    public enum ProductType
    {
        Professional = 0
    }

    internal static class CursorsCss
    {
        internal static string ToCss(this Cursors cursor)
        {
            return cursor == Cursors.Pointer ? "pointer" : "auto";
        }
    }
}
