using Infragistics.WebUI.UltraWebGrid;

namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Passes the Infragistics RowsCollection alone, with no sender or args wrapper.
    /// </summary>
    public delegate void OnAfterDataBoundEvent(RowsCollection rows);
}
