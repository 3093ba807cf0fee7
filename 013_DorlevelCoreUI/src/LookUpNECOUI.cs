/*
 * Grid UI that also serves as a lookup: the ILookUpNECOUI members forward to the grid's columns,
 * order columns and filters, and column width comes from the overridable OnColumnSize.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;

using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.Core.UI
{
    public abstract class LookUpNECOUI<T> : GridNECOUI<T>, ILookUpNECOUI
        where T : NECOPOPS
    {
        public IEnumerable<NECOPOP> LookUpFields
        {
            get { return GridColumns; }
        }

        public IEnumerable<NECOPOP> DefaultSortedColumns
        {
            get { return GridOrderColumns; }
        }

        public SQLFilter Filter
        {
            get { return GridFilters; }
        }

        public Unit GetColumnSize(NECOPOP pop)
        {
            // Delegates to OnColumnSize, whose default of Unit.Empty leaves the width unset unless
            // a subclass overrides it.
            return OnColumnSize(pop);
        }

        /// <summary>
        /// For framework customizations. (internal) 
        /// </summary>
        protected virtual Unit OnColumnSize(NECOPOP pop)
        {
            return Unit.Empty;
        }
    }

    

   
    
}
