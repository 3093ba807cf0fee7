// Stand-in for Infragistics.WebUI.UltraWebGrid.UltraGridBand and its collections (Infragistics
// NetAdvantage web grid, not served by any registry here): only the members this project calls. A band
// is one level of the grid's rows (band 0 the top rows, band 1 their child rows...) with its columns.
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid
{
    public class UltraGridBand
    {
        private readonly ColumnsCollection columns;
        private readonly SortedColumnsCollection sortedColumns = new SortedColumnsCollection();
        private ITemplate rowEditTemplate;
        internal BandsCollection Owner;

        public UltraGridBand()
        {
            columns = new ColumnsCollection(this);
            Key = string.Empty;
        }

        /// <summary>Creates a band; the flag is kept for callers that build bands in code.</summary>
        public UltraGridBand(bool initializeDefaults)
            : this()
        {
        }

        public string Key { get; set; }

        public object Tag { get; set; }

        /// <summary>A hidden band's rows are not shown.</summary>
        public bool Hidden { get; set; }

        /// <summary>Expands the rows of this band, so their child rows show; with recursive the child rows too.</summary>
        public void ExpandAll(bool recursive)
        {
            UltraWebGrid grid = Grid;
            if (grid != null)
                Expand(grid.Rows, 0, recursive);
        }

        private void Expand(RowsCollection rows, int depth, bool recursive)
        {
            int index = Index;
            foreach (UltraGridRow row in rows)
            {
                if (depth == index || (recursive && depth > index))
                    row.Expanded = true;
                if (row.HasChildRows && (depth < index || recursive))
                    Expand(row.Rows, depth + 1, recursive);
            }
        }

        public int Index
        {
            get { return Owner == null ? -1 : Owner.IndexOf(this); }
        }

        public ColumnsCollection Columns
        {
            get { return columns; }
        }

        public SortedColumnsCollection SortedColumns
        {
            get { return sortedColumns; }
        }

        internal UltraWebGrid Grid
        {
            get { return Owner == null || Owner.Layout == null ? null : Owner.Layout.Grid; }
        }

        /// <summary>
        /// The template that edits one row of this band. The grid puts it into a hidden container
        /// of its own as soon as it is set, so its controls take part in the page's postbacks.
        /// </summary>
        public ITemplate RowEditTemplate
        {
            get { return rowEditTemplate; }
            set
            {
                rowEditTemplate = value;
                if (value != null && Grid != null)
                    Grid.InstantiateRowEditTemplate(this);
            }
        }
    }

    public class BandsCollection : IEnumerable
    {
        private readonly List<UltraGridBand> list = new List<UltraGridBand>();
        internal readonly UltraGridLayout Layout;

        internal BandsCollection(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public int Count
        {
            get { return list.Count; }
        }

        public UltraGridBand this[int index]
        {
            get { return list[index]; }
        }

        public int Add(UltraGridBand band)
        {
            band.Owner = this;
            list.Add(band);
            return list.Count - 1;
        }

        internal int IndexOf(UltraGridBand band)
        {
            return list.IndexOf(band);
        }

        public void Clear()
        {
            list.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        /// <summary>The band at the given depth, created when it does not exist yet.</summary>
        internal UltraGridBand Ensure(int index)
        {
            while (list.Count <= index)
            {
                UltraGridBand band = new UltraGridBand();
                Add(band);
                band.Key = "Band_" + list.Count;
            }
            return list[index];
        }
    }

    /// <summary>The columns a band is sorted by, in order.</summary>
    public class SortedColumnsCollection : IEnumerable
    {
        private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();

        public bool Contains(UltraGridColumn column)
        {
            return list.Contains(column);
        }

        public void Remove(UltraGridColumn column)
        {
            list.Remove(column);
        }

        /// <summary>Adds a column to the sort. With descending the column's indicator is set to Descending, else Ascending.</summary>
        public void Add(UltraGridColumn column, bool descending)
        {
            list.Add(column);
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
        }

        public void Clear()
        {
            list.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
