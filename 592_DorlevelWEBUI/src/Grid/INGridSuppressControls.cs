namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// A control inside an NGridView row editor whose children the grid skips while Suppress is true.
    /// </summary>
    public interface INGridSuppressControls
    {
        bool Suppress { get; }
    }
}
