namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Takes only RowDeletingEventArgs, and no sender reaches the handler.
    /// </summary>
    public delegate void OnRowDeletingEvent(RowDeletingEventArgs e);
}
