// Stand-in for Infragistics.WebUI.UltraWebGrid.UltraGridRow and RowsCollection (Infragistics NetAdvantage
// web grid, not served by any registry here): only the members this project calls. A row holds one cell a
// column of its band, and the child rows of the next band.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.WebUI.UltraWebGrid
{
    public class UltraGridRow
    {
        private CellsCollection cells;
        private RowsCollection rows;
        internal RowsCollection Owner;

        internal UltraGridRow()
        {
        }

        public CellsCollection Cells
        {
            get { return cells ?? (cells = new CellsCollection(this)); }
        }

        /// <summary>The child rows, shown in the next band.</summary>
        public RowsCollection Rows
        {
            get { return rows ?? (rows = new RowsCollection(this)); }
        }

        public bool HasChildRows
        {
            get { return rows != null && rows.Count > 0; }
        }

        public UltraGridBand Band
        {
            get { return Owner == null ? null : Owner.Band; }
        }

        internal UltraGridRow ParentRow
        {
            get { return Owner == null ? null : Owner.ParentRow; }
        }

        internal int Index
        {
            get { return Owner == null ? -1 : Owner.IndexOf(this); }
        }

        /// <summary>The next row of the same collection, or null after the last.</summary>
        public UltraGridRow NextRow
        {
            get
            {
                if (Owner == null)
                    return null;
                int i = Owner.IndexOf(this) + 1;
                return i < Owner.Count ? Owner[i] : null;
            }
        }

        public DataChanged DataChanged { get; set; }

        /// <summary>The data item the row was bound from.</summary>
        internal object DataItem { get; set; }

        internal object Tag { get; set; }

        /// <summary>An expanded row shows its child rows.</summary>
        internal bool Expanded { get; set; }

        /// <summary>Cell values by column key, kept from view state until the cells are made.</summary>
        internal Hashtable PendingValues;
    }

    public class RowsCollection : IEnumerable
    {
        private readonly List<UltraGridRow> list = new List<UltraGridRow>();
        private ColumnFiltersCollection columnFilters;
        internal readonly UltraGridRow ParentRow;
        internal UltraWebGrid Grid;

        internal RowsCollection(UltraWebGrid grid)
        {
            Grid = grid;
        }

        internal RowsCollection(UltraGridRow parentRow)
        {
            ParentRow = parentRow;
        }

        /// <summary>The band these rows belong to: band 0 for the grid's rows, the next band for child rows.</summary>
        internal UltraGridBand Band
        {
            get
            {
                UltraWebGrid grid = OwnerGrid;
                if (grid == null)
                    return null;
                int depth = 0;
                for (UltraGridRow row = ParentRow; row != null; row = row.ParentRow)
                    depth++;
                return grid.Bands.Ensure(depth);
            }
        }

        internal UltraWebGrid OwnerGrid
        {
            get
            {
                if (Grid != null)
                    return Grid;
                RowsCollection top = this;
                while (top.ParentRow != null && top.ParentRow.Owner != null)
                    top = top.ParentRow.Owner;
                return top.Grid;
            }
        }

        public int Count
        {
            get { return list.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>The filters applied to these rows, one a column.</summary>
        public ColumnFiltersCollection ColumnFilters
        {
            get { return columnFilters ?? (columnFilters = new ColumnFiltersCollection()); }
        }

        /// <summary>Adds a new row whose cells take their columns' default values.</summary>
        public UltraGridRow Add()
        {
            UltraGridRow row = new UltraGridRow();
            Add(row);
            UltraGridBand band = row.Band;
            if (band != null)
                foreach (UltraGridColumn column in band.Columns)
                    if (column.DefaultValue != null)
                        row.Cells[column.Index].Value = column.DefaultValue;
            return row;
        }

        internal int Add(UltraGridRow row)
        {
            row.Owner = this;
            list.Add(row);
            return list.Count - 1;
        }

        internal void Remove(UltraGridRow row)
        {
            if (list.Remove(row))
                row.Owner = null;
        }

        internal void RemoveAt(int index)
        {
            Remove(list[index]);
        }

        internal int IndexOf(UltraGridRow row)
        {
            return list.IndexOf(row);
        }

        public void Clear()
        {
            foreach (UltraGridRow row in list)
                row.Owner = null;
            list.Clear();
        }

        internal void Sort(IComparer<UltraGridRow> comparer)
        {
            // A stable sort: rows with equal keys keep their order.
            List<KeyValuePair<int, UltraGridRow>> indexed = new List<KeyValuePair<int, UltraGridRow>>();
            for (int i = 0; i < list.Count; i++)
                indexed.Add(new KeyValuePair<int, UltraGridRow>(i, list[i]));
            indexed.Sort(delegate(KeyValuePair<int, UltraGridRow> a, KeyValuePair<int, UltraGridRow> b)
            {
                int c = comparer.Compare(a.Value, b.Value);
                return c != 0 ? c : a.Key.CompareTo(b.Key);
            });
            for (int i = 0; i < list.Count; i++)
                list[i] = indexed[i].Value;
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
