namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Mirrors the header filter handler's shape, taking GridHeaderSortEventArgs instead.
    /// </summary>
    public delegate void GridHeaderSortEventHandler(object sender, GridHeaderSortEventArgs e);
}
