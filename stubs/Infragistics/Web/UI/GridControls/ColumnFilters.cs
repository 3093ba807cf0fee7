// Stand-in for Infragistics.Web.UI.GridControls.ColumnFilter and ColumnFilters (not served by any
// registry here): the filter conditions that this project's filtering event arguments carry.
using System.Collections.ObjectModel;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>The condition a column's values must meet.</summary>
    public class ColumnFilter
    {
        public string ColumnKey { get; set; }

        public FilteringNode Condition { get; set; }
    }

    /// <summary>The column filters in force.</summary>
    public class ColumnFilters : Collection<ColumnFilter>
    {
    }
}
