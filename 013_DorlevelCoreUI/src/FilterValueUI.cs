/*
 * Contracts for UI pieces: a suppress flag, grid columns with sort columns and filters,
 * multiple-selection target ids, and the lookup view of fields, default sort, filter and
 * per-column width.
 */
using System.Collections.Generic;

using Dorlevel.Core.UI.Filter;
using Dorlevel.Core;

namespace Dorlevel.Core.UI
{
    public interface ISuppressControls
    {
        bool Suppress { get; set; }
    }
    public interface IGridNECOUI 
    {
        Dorlevel.Database.SQLQuery.SQLFilter GridFilters { get; }

        IEnumerable<NECOPOP> GridColumns { get; }

        IEnumerable<NECOPOP> GridOrderColumns { get; }
    }

    public interface ILookUpMultipleSelection
    {
        string TargetControlId { get; set; }
        string ValueControlId { get; set; }
    }

    public interface ILookUpNECOUI
    {
        IEnumerable<NECOPOP> LookUpFields { get; }
        IEnumerable<NECOPOP> DefaultSortedColumns { get; }
        Dorlevel.Database.SQLQuery.SQLFilter Filter { get; }
        System.Web.UI.WebControls.Unit GetColumnSize(NECOPOP pop);
    }
}
