/*
 * Adds grid column, filter and sort definitions, and for input grids editable columns, to typed
 * screen objects; only GridColumns must be overridden.
 */
using System.Collections.Generic;

using Dorlevel.Database.SQLQuery;

namespace Dorlevel.Core.UI
{
    public abstract class GridNECOUI<T> : NECOUI<T>, IGridNECOUI
        where T : NECOPOPS
    {
        public abstract IEnumerable<NECOPOP> GridColumns { get; }
        public virtual SQLFilter GridFilters { get { return null; } }
        public virtual IEnumerable<NECOPOP> GridOrderColumns { get { return null; } }
    }

    public abstract class InputGridNECOUI<T> : GridNECOUI<T> 
        where T : NECOPOPS
    {
        public virtual IEnumerable<NECOPOP> GridInputColumns { get { return null; } }
    }
}
