namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Validation group names of the cheque and promissory note screens. A rule added to
    /// ValidationList with one of these names runs only when that screen function is submitted.
    /// </summary>
    public static class ScreenFunctionOptions
    {
        /// <summary>
        /// Bounced cheque and protested promissory note screens (from bank or supplier).
        /// </summary>
        public const string BouncedProtested = "BouncedProtested";
    }
}
