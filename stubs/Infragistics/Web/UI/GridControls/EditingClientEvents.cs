// Stand-in for Infragistics.Web.UI.GridControls.EditingClientEvents (not served by any registry
// here): the client events of the grid's editing behavior.
namespace Infragistics.Web.UI.GridControls
{
    /// <summary>Client events of <see cref="EditingCore"/>.</summary>
    public class EditingClientEvents : EditableClientEvents
    {
        public EditingClientEvents(WebDataGrid grid, bool trackViewState)
            : base(grid, trackViewState)
        {
            Grid = grid;
        }

        /// <summary>The grid the events belong to.</summary>
        public WebDataGrid Grid { get; set; }
    }
}
