// Stand-in for the row collection of Infragistics.Web.UI.GridControls.WebDataGrid (not served by any
// registry here): only the look-ups this project's code calls.
using System.Collections.ObjectModel;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>The grid's rows in display order.</summary>
    public class GridRecordCollection : Collection<GridRecord>
    {
        private readonly WebDataGrid _grid;

        internal GridRecordCollection(WebDataGrid grid)
        {
            _grid = grid;
        }

        /// <summary>A new empty row with one cell per column of the grid; it is not added.</summary>
        public GridRecord CreateRecord()
        {
            return new GridRecord(null, null, Count, _grid.Fields);
        }

        /// <summary>
        /// The row a browser ID pair names: the row at its index when the key agrees (or there is no
        /// key), else the row with that data key; null when none matches.
        /// </summary>
        public GridRecord FromIDPair(IDPair idPair)
        {
            if (idPair == null)
                return null;
            bool hasKey = idPair.Key != null && idPair.Key.Length > 0;
            if (idPair.Index >= 0 && idPair.Index < Count)
            {
                GridRecord atIndex = this[idPair.Index];
                if (!hasKey || idPair.KeyMatches(atIndex.DataKey))
                    return atIndex;
            }
            if (hasKey)
            {
                foreach (GridRecord record in this)
                {
                    if (idPair.KeyMatches(record.DataKey))
                        return record;
                }
            }
            return null;
        }
    }
}
