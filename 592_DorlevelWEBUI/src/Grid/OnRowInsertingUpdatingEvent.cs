namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Takes only RowInsertingUpdatingEventArgs, and no sender reaches the handler.
    /// </summary>
    public delegate void OnRowInsertingUpdatingEvent(RowInsertingUpdatingEventArgs e);
}
