namespace Dorlevel.WEB.UI.Container
{
    /// <summary>
    /// Raised when a PersistentPanel gets the focus on the client.
    /// </summary>
    public delegate void PanelChangedHandler();
}
