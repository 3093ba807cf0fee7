namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Lets a handler add columns to an RCGrid (ColumnsEventArgs.Columns).
    /// </summary>
    public delegate void OnColumnAddEvent(ColumnsEventArgs args);
}
