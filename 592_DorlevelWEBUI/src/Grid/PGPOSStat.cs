namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Paging position an RCGrid hands to the client: at the first page or at the last one.
    /// </summary>
    public enum PGPOSStat
    {
        ppBOF = 1,
        ppEOF = 2
    }
}
