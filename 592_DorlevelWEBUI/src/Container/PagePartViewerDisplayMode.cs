namespace Dorlevel.WEB.UI.Container
{
    /// <summary>
    /// How an RCPagePartViewer shows its views; the user's choice is stored by number, 0 meaning
    /// none stored.
    /// </summary>
    public enum PagePartViewerDisplayMode
    {
        None = 0,
        Wizard = 1,
        Flat = 2,
        Tabbed = 3
    }
}
