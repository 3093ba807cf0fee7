namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// DrawEditorControlsEventArgs is the handler's only input, with no sender passed.
    /// </summary>
    public delegate void OnDrawEditorControlsEvent(DrawEditorControlsEventArgs e);
}
