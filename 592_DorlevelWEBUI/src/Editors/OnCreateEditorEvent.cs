namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Lets a handler give the editor for a column (CreateEditorEventArgs.Control).
    /// </summary>
    public delegate void OnCreateEditorEvent(CreateEditorEventArgs e);
}
