namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Only ColumnSizeEventArgs is passed, so handlers never see the sender.
    /// </summary>
    public delegate void OnColumnSizeEvent(ColumnSizeEventArgs args);
}
