using Infragistics.WebUI.UltraWebGrid;

namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Passes the Infragistics column object alone, without any sender argument.
    /// </summary>
    public delegate void OnColumnCaptionEvent(UltraGridColumn ugc);
}
