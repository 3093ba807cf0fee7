using Infragistics.WebUI.UltraWebGrid;

namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Same signature as OnColumnCaptionEvent, so one method can serve both.
    /// </summary>
    public delegate void OnColumnVisibleEvent(UltraGridColumn ugc);
}
