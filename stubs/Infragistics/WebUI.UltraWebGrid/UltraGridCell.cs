// Stand-in for Infragistics.WebUI.UltraWebGrid.UltraGridCell and CellsCollection (Infragistics NetAdvantage
// web grid, not served by any registry here): only the members this project calls. A cell keeps its value
// and renders it through its column's format, unless its text was set.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.WebUI.UltraWebGrid
{
    public class UltraGridCell
    {
        private GridItemStyle style;
        private string text;
        private object value;
        internal CellsCollection Owner;
        internal int ColumnIndex;

        internal UltraGridCell()
        {
        }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                text = null;
            }
        }

        /// <summary>The shown text: the value formatted by the column, unless set.</summary>
        public string Text
        {
            get
            {
                if (text != null)
                    return text;
                UltraGridColumn column = Column;
                return column != null ? column.FormatValue(value) : Convert.ToString(value);
            }
            set { text = value; }
        }

        internal UltraGridRow Row
        {
            get { return Owner == null ? null : Owner.Row; }
        }

        public UltraGridColumn Column
        {
            get
            {
                UltraGridRow row = Row;
                UltraGridBand band = row == null ? null : row.Band;
                if (band == null || ColumnIndex < 0 || ColumnIndex >= band.Columns.Count)
                    return null;
                return band.Columns[ColumnIndex];
            }
        }

        public bool HasStyle
        {
            get { return style != null; }
        }

        public GridItemStyle Style
        {
            get { return style ?? (style = new GridItemStyle()); }
        }

        public object Tag { get; set; }

        /// <summary>The key of the cell's column.</summary>
        public string Key
        {
            get
            {
                UltraGridColumn column = Column;
                return column == null ? string.Empty : column.Key;
            }
        }

        /// <summary>The tooltip of the cell.</summary>
        public string Title { get; set; }

        /// <summary>The link the cell opens; "@[frame]url" names the target frame.</summary>
        public string TargetURL { get; set; }
    }

    public class CellsCollection : IEnumerable
    {
        private readonly List<UltraGridCell> list = new List<UltraGridCell>();
        internal readonly UltraGridRow Row;

        internal CellsCollection(UltraGridRow row)
        {
            Row = row;
        }

        /// <summary>One cell a column of the row's band.</summary>
        internal int Count
        {
            get
            {
                UltraGridBand band = Row.Band;
                return Math.Max(list.Count, band == null ? 0 : band.Columns.Count);
            }
        }

        /// <summary>The cell of the column at the index; cells are made as columns are reached.</summary>
        public UltraGridCell this[int index]
        {
            get { return GetCell(index); }
        }

        private UltraGridCell GetCell(int index)
        {
            if (index < 0)
                throw new ArgumentOutOfRangeException("index");
            while (list.Count <= index)
            {
                UltraGridCell cell = new UltraGridCell();
                cell.Owner = this;
                cell.ColumnIndex = list.Count;
                list.Add(cell);
                // A row restored from view state takes its values as its columns are reached.
                UltraGridBand band = Row.PendingValues == null ? null : Row.Band;
                if (band != null && cell.ColumnIndex < band.Columns.Count)
                    cell.Value = Row.PendingValues[band.Columns[cell.ColumnIndex].Key];
            }
            return list[index];
        }

        /// <summary>The cell of the column with the given key, or null.</summary>
        public UltraGridCell FromKey(string key)
        {
            UltraGridBand band = Row.Band;
            UltraGridColumn column = band == null ? null : band.Columns.FromKey(key);
            return column == null ? null : this[column.Index];
        }

        /// <summary>Moves a cell along with its column.</summary>
        internal void Move(int from, int to)
        {
            GetCell(Math.Max(from, to));
            UltraGridCell cell = list[from];
            list.RemoveAt(from);
            list.Insert(to, cell);
            for (int i = 0; i < list.Count; i++)
                list[i].ColumnIndex = i;
        }

        public IEnumerator GetEnumerator()
        {
            int count = Count;
            for (int i = 0; i < count; i++)
                yield return this[i];
        }
    }
}
