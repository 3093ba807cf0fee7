namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// The sender is typed only as object, so handlers cast it first.
    /// </summary>
    public delegate void GridHeaderFilterEventHandler(object sender, GridHeaderFilterEventArgs e);
}
