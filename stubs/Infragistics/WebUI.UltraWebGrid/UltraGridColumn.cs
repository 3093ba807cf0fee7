// Stand-in for Infragistics.WebUI.UltraWebGrid.UltraGridColumn, its header and ColumnsCollection
// (Infragistics NetAdvantage web grid, not served by any registry here): only the members this project
// calls. A column names the data field it shows (BaseColumnName, else Key) and how its cells render.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid
{
    public class UltraGridColumn
    {
        private string key = string.Empty;
        private string baseColumnName = string.Empty;
        private ValueList valueList;
        internal ColumnsCollection Owner;

        public UltraGridColumn()
        {
            Header = new ColumnHeader();
            CellStyle = new GridItemStyle();
            DataType = typeof(string).ToString();
            Format = string.Empty;
            AllowRowFiltering = true;
        }

        /// <summary>A column with its key, caption, cell type and the value new cells start with.</summary>
        public UltraGridColumn(string key, string caption, ColumnType type, object defaultValue)
            : this()
        {
            Key = key;
            Header.Caption = caption;
            Type = type;
            DefaultValue = defaultValue;
        }

        public string Key
        {
            get { return key; }
            set { key = value ?? string.Empty; }
        }

        /// <summary>The data field the column shows.</summary>
        public string BaseColumnName
        {
            get { return baseColumnName; }
            set { baseColumnName = value ?? string.Empty; }
        }

        /// <summary>Full name of the column's data type, e.g. "System.String".</summary>
        public string DataType { get; set; }

        /// <summary>Format string applied to formattable values, e.g. "#,##0.00" or "d".</summary>
        public string Format { get; set; }

        public ColumnHeader Header { get; private set; }
        public GridItemStyle CellStyle { get; private set; }
        public bool Hidden { get; set; }
        public Unit Width { get; set; }
        public AllowSizing AllowResize { get; set; }
        public ColumnType Type { get; set; }
        public CellButtonDisplay CellButtonDisplay { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public AllowUpdate AllowUpdate { get; set; }
        public FilterComparisionOperator FilterOperatorDefaultValue { get; set; }
        public bool AllowRowFiltering { get; set; }
        public AllowGroupBy AllowGroupBy { get; set; }

        /// <summary>Rows are grouped by this column when the grid groups its rows.</summary>
        public bool IsGroupByColumn { get; set; }

        /// <summary>The ID of the control that edits the column's cells.</summary>
        public string EditorControlID { get; set; }

        /// <summary>The value a new cell of the column starts with.</summary>
        internal object DefaultValue { get; set; }

        /// <summary>The values a cell of the column may take, with their display texts.</summary>
        public ValueList ValueList
        {
            get { return valueList ?? (valueList = new ValueList()); }
        }

        public UltraGridBand Band
        {
            get { return Owner == null ? null : Owner.Band; }
        }

        public int Index
        {
            get { return Owner == null ? -1 : Owner.IndexOf(this); }
        }

        /// <summary>The name of the data field the column is bound to.</summary>
        internal string FieldName
        {
            get { return baseColumnName.Length > 0 ? baseColumnName : key; }
        }

        /// <summary>The cell text of a value: formatted when the column has a format, empty for null.</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            if (valueList != null)
            {
                ValueListItem item = valueList.ValueListItems.FindByDataValue(value);
                if (item != null)
                    return item.DisplayText;
            }
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(Format))
                return formattable.ToString(Format, System.Globalization.CultureInfo.CurrentCulture);
            return Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>The header of a column: its caption and tooltip.</summary>
    public class ColumnHeader
    {
        private string caption = string.Empty;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; }
        }

        public string Title { get; set; }
    }

    public class ColumnsCollection : IEnumerable
    {
        private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        internal readonly UltraGridBand Band;

        internal ColumnsCollection(UltraGridBand band)
        {
            Band = band;
        }

        public int Count
        {
            get { return list.Count; }
        }

        public UltraGridColumn this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>Adds a column with the given key and caption and returns its index.</summary>
        public int Add(string key, string caption)
        {
            return Add(new UltraGridColumn(key, caption, ColumnType.NotSet, null));
        }

        /// <summary>Adds a column and returns its index.</summary>
        public int Add(UltraGridColumn column)
        {
            column.Owner = this;
            list.Add(column);
            return list.Count - 1;
        }

        /// <summary>The column with the given key (case-insensitive), or null.</summary>
        public UltraGridColumn FromKey(string key)
        {
            foreach (UltraGridColumn column in list)
                if (string.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase))
                    return column;
            return null;
        }

        internal int IndexOf(UltraGridColumn column)
        {
            return list.IndexOf(column);
        }

        internal void Move(UltraGridColumn column, int newIndex)
        {
            list.Remove(column);
            list.Insert(Math.Max(0, Math.Min(newIndex, list.Count)), column);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
