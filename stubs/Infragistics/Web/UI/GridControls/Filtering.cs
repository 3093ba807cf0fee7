// Stand-in for Infragistics.Web.UI.GridControls.Filtering (not served by any registry here): the
// grid's filtering behavior, with only the members this project's code calls.
namespace Infragistics.Web.UI.GridControls
{
    /// <summary>Filters the grid's rows by column conditions.</summary>
    public class Filtering : GridBehavior
    {
        private readonly ColumnFilters _columnFilters = new ColumnFilters();

        public override string Name
        {
            get { return "Filtering"; }
        }

        /// <summary>The conditions in force, one per filtered column.</summary>
        public ColumnFilters ColumnFilters
        {
            get { return _columnFilters; }
        }
    }
}
