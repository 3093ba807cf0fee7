// Stand-in for Infragistics.Web.UI.GridControls.Selection (not served by any registry here): the
// grid's row selection behavior, with only the members this project's code calls.
using System.Collections.Generic;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>Keeps the rows selected in the grid.</summary>
    public class Selection : GridBehavior
    {
        private readonly List<GridRecord> _selectedRows = new List<GridRecord>();

        public override string Name
        {
            get { return "Selection"; }
        }

        public List<GridRecord> SelectedRows
        {
            get { return _selectedRows; }
        }
    }
}
