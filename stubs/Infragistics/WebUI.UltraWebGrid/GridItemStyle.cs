// Stand-in for Infragistics.WebUI.UltraWebGrid.GridItemStyle (Infragistics NetAdvantage web grid, not
// served by any registry here): only the members this project calls. The style of a grid part (rows,
// headers, pager, frame...), written into the style attribute of the grid's HTML.
namespace Infragistics.WebUI.UltraWebGrid
{
    public class GridItemStyle : Infragistics.WebUI.Shared.Style
    {
    }
}
