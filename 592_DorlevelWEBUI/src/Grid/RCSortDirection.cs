namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Sort order of a grid column.
    /// </summary>
    public enum RCSortDirection
    {
        notSet,
        Ascending,
        Descending
    }
}
