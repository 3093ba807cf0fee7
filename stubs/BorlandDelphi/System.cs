// Stand-in for the Delphi for .NET run-time library (Borland.Delphi; not served by any registry
// here): only the member this project calls, written from its callers.
namespace Borland.Delphi.Units
{
    public static class System
    {
        /// <summary>
        /// Compares two strings ordinally; 0 when they are equal. A null string counts as the empty
        /// string, as Delphi strings have no null.
        /// </summary>
        public static int to(string S1, string S2)
        {
            return string.CompareOrdinal(S1 ?? string.Empty, S2 ?? string.Empty);
        }
    }
}
