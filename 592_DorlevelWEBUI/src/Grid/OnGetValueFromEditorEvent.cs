namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Takes only GetValueFromEditorEventArgs, and no sender reaches the handler.
    /// </summary>
    public delegate void OnGetValueFromEditorEvent(GetValueFromEditorEventArgs e);
}
