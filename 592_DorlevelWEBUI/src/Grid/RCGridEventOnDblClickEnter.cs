namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// What a double click or Enter on a row of an RCGrid raises: nothing, client script only, or
    /// the server DblClick event.
    /// </summary>
    public enum RCGridEventOnDblClickEnter
    {
        gceNone,
        gceClient,
        gceServer
    }
}
