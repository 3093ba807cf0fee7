using System.Web.UI;

namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Gives the editor of a cell; null lets the grid create the default one.
    /// </summary>
    public delegate Control OnDrawEditorEvent(DrawEditorEventArgs e);
}
