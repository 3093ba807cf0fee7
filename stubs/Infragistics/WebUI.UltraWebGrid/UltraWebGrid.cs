// Stand-in for Infragistics.WebUI.UltraWebGrid.UltraWebGrid (Infragistics NetAdvantage web grid, not
// served by any registry here): only the members this project calls. A data-bound System.Web control that
// keeps its bands, columns and rows, binds them from DataSource or DataSourceID (DataSet relations give
// child rows), and renders them as a plain HTML table. Sorting, paging, cell buttons, double clicks, row
// deletes, expanding and filters reach the server as postbacks of the grid and raise the matching events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebGrid
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class UltraWebGrid : DataBoundControl, IPostBackEventHandler, INamingContainer
    {
        private readonly UltraGridLayout layout;
        private readonly RowsCollection rows;
        private ClientResponse clientResponse;
        private bool isXmlHttpRequest;
        private bool layoutInitialized;
        private ArrayList savedColumns;

        public UltraWebGrid()
        {
            layout = new UltraGridLayout(this);
            rows = new RowsCollection(this);
            DataKeyField = string.Empty;
        }

        #region Properties

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public UltraGridLayout DisplayLayout
        {
            get { return layout; }
        }

        [Browsable(false)]
        public BandsCollection Bands
        {
            get { return layout.Bands; }
        }

        /// <summary>The columns of band 0.</summary>
        [Browsable(false)]
        public ColumnsCollection Columns
        {
            get { return Bands.Ensure(0).Columns; }
        }

        /// <summary>The rows of band 0.</summary>
        [Browsable(false)]
        public RowsCollection Rows
        {
            get { return rows; }
        }

        /// <summary>The key fields of the data, comma separated.</summary>
        public string DataKeyField { get; set; }

        /// <summary>
        /// The browser level is stored but never read: this stub always renders a plain HTML table,
        /// while the Infragistics grid picks its rendering and client script by this level.
        /// </summary>
        public BrowserLevel Browser { get; set; }

        /// <summary>
        /// This is stored but never read, so no app styling is applied in this stub, unlike the
        /// Infragistics grid, which applies its shared app styles when this is enabled.
        /// </summary>
        public DefaultableBoolean EnableAppStyling { get; set; }

        public bool EnableCrawlerDetection { get; set; }

        /// <summary>True while the grid handles a request its client script sent for data (an "XmlHttp:" postback).</summary>
        [Browsable(false)]
        public bool IsXmlHttpRequest
        {
            get { return isXmlHttpRequest; }
        }

        /// <summary>The status the grid sends back to its client script.</summary>
        [Browsable(false)]
        public ClientResponse ClientResponse
        {
            get { return clientResponse ?? (clientResponse = new ClientResponse()); }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        #endregion

        #region Events

        public event InitializeDataSourceEventHandler InitializeDataSource;
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event UpdateRowEventHandler UpdateRow;
        public event DeleteRowEventHandler DeleteRow;
        public event ClickCellButtonEventHandler ClickCellButton;
        public event ClickEventHandler DblClick;
        public event ColumnMoveEventHandler ColumnMove;
        public event SortColumnEventHandler SortColumn;
        public event PageIndexChangedEventHandler PageIndexChanged;
        public event RowFilterApplyingEventHandler RowFilterApplying;
        public event XmlHTTPRequestEventHandler XmlHTTPRequest;

        #endregion

        /// <summary>
        /// Puts the rows of band 0 in the order of its group-by columns (a stable sort), so that in the
        /// OutlookGroupBy view each group's rows follow its group row.
        /// </summary>
        public void PerformGroupRows()
        {
            UltraGridBand band = Bands.Ensure(0);
            if (GroupByColumns(band).Count > 0)
                rows.Sort(new GroupComparer(GroupByColumns(band)));
        }

        private static List<UltraGridColumn> GroupByColumns(UltraGridBand band)
        {
            List<UltraGridColumn> list = new List<UltraGridColumn>();
            foreach (UltraGridColumn column in band.Columns)
                if (column.IsGroupByColumn)
                    list.Add(column);
            return list;
        }

        private sealed class GroupComparer : IComparer<UltraGridRow>
        {
            private readonly List<UltraGridColumn> columns;

            internal GroupComparer(List<UltraGridColumn> columns)
            {
                this.columns = columns;
            }

            public int Compare(UltraGridRow x, UltraGridRow y)
            {
                foreach (UltraGridColumn column in columns)
                {
                    int c = FilterCondition.Compare(x.Cells[column.Index].Value, y.Cells[column.Index].Value, StringComparison.CurrentCultureIgnoreCase);
                    if (c != 0)
                        return c;
                }
                return 0;
            }
        }

        /// <summary>Applies a new width to a column.</summary>
        public void OnColumnSizeChange(UltraGridColumn column, Unit width)
        {
            column.Width = width;
        }

        #region Data binding

        /// <summary>Raises InitializeDataSource, so handlers can set the data source, then selects the data.</summary>
        protected override void PerformSelect()
        {
            if (InitializeDataSource != null)
                InitializeDataSource(this, new UltraGridEventArgs());
            base.PerformSelect();
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            base.PerformDataBinding(data);
            rows.Clear();
            savedColumns = null;
            List<object> items = new List<object>();
            if (data != null)
                foreach (object item in data)
                    items.Add(item);
            UltraGridBand band = Bands.Ensure(0);
            if (layout.AutoGenerateColumns && band.Columns.Count == 0)
                GenerateColumns(band, data, items.Count > 0 ? items[0] : null);
            RaiseInitializeLayout();
            foreach (object item in items)
                AddBoundRow(rows, band, item, 0);
            if (layout.ViewType == ViewType.OutlookGroupBy)
                PerformGroupRows();
        }

        private void RaiseInitializeLayout()
        {
            layoutInitialized = true;
            if (InitializeLayout != null)
                InitializeLayout(this, new LayoutEventArgs(layout));
        }

        private static PropertyDescriptorCollection SchemaOf(IEnumerable data, object first)
        {
            ITypedList typed = data as ITypedList;
            if (typed != null)
                return typed.GetItemProperties(null);
            return first == null ? null : TypeDescriptor.GetProperties(first);
        }

        private static void GenerateColumns(UltraGridBand band, IEnumerable data, object first)
        {
            PropertyDescriptorCollection schema = SchemaOf(data, first);
            if (schema == null)
                return;
            foreach (PropertyDescriptor property in schema)
            {
                if (typeof(IEnumerable).IsAssignableFrom(property.PropertyType) && property.PropertyType != typeof(string)
                    && property.PropertyType != typeof(byte[]))
                    continue;
                band.Columns.Add(NewColumn(property.Name, property.PropertyType));
            }
        }

        private static UltraGridColumn NewColumn(string name, Type type)
        {
            UltraGridColumn column = new UltraGridColumn();
            column.Key = name;
            column.BaseColumnName = name;
            column.DataType = type.ToString();
            column.Header.Caption = name;
            return column;
        }

        private void AddBoundRow(RowsCollection target, UltraGridBand band, object item, int depth)
        {
            UltraGridRow row = new UltraGridRow();
            row.DataItem = item;
            target.Add(row);
            foreach (UltraGridColumn column in band.Columns)
                row.Cells[column.Index].Value = FieldValue(item, column.FieldName);
            DataRow dataRow = item is DataRowView ? ((DataRowView)item).Row : item as DataRow;
            if (dataRow != null)
            {
                foreach (DataRelation relation in dataRow.Table.ChildRelations)
                {
                    DataRow[] children = dataRow.GetChildRows(relation);
                    UltraGridBand childBand = Bands.Ensure(depth + 1);
                    if (layout.AutoGenerateColumns && childBand.Columns.Count == 0)
                        foreach (DataColumn dc in relation.ChildTable.Columns)
                            childBand.Columns.Add(NewColumn(dc.ColumnName, dc.DataType));
                    foreach (DataRow child in children)
                        AddBoundRow(row.Rows, childBand, child, depth + 1);
                }
            }
            if (InitializeRow != null)
                InitializeRow(this, new RowEventArgs(row));
        }

        /// <summary>The value of a named field of a data item (DataRow, DataRowView, dictionary or object), or null.</summary>
        private static object FieldValue(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field))
                return null;
            DataRowView view = item as DataRowView;
            DataRow dataRow = view != null ? view.Row : item as DataRow;
            if (dataRow != null)
            {
                if (!dataRow.Table.Columns.Contains(field))
                    return null;
                return view != null ? view[field] : dataRow[field];
            }
            IDictionary dictionary = item as IDictionary;
            if (dictionary != null)
                return dictionary[field];
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(field, true);
            return property == null ? null : property.GetValue(item);
        }

        #endregion

        #region Row edit templates

        /// <summary>Puts a band's row edit template into a hidden container among the grid's child controls.</summary>
        internal void InstantiateRowEditTemplate(UltraGridBand band)
        {
            string id = "RowEditTemplate_" + band.Index.ToString(CultureInfo.InvariantCulture);
            Control old = null;
            foreach (Control c in Controls)
                if (c.ID == id)
                    old = c;
            if (old != null)
                Controls.Remove(old);
            Panel container = new Panel();
            container.ID = id;
            container.Style[HtmlTextWriterStyle.Display] = "none";
            Controls.Add(container);
            band.RowEditTemplate.InstantiateIn(container);
        }

        #endregion

        #region Postback events

        /// <summary>
        /// Handles the grid's postbacks: "Sort:band:column[:shift]", "Page:index", "Button:row:column",
        /// "DblClick:row", "Delete:row", "Update:row", "Expand:row", "Move:column:newIndex",
        /// "Filter:band:column:operator:value" and "XmlHttp:data". A row is named by its index path, e.g. "2" or "2.0" for the first child of row 2.
        /// </summary>
        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            if (string.IsNullOrEmpty(eventArgument))
                return;
            string[] parts = eventArgument.Split(new char[] { ':' }, 5);
            switch (parts[0])
            {
                case "Sort":
                    if (parts.Length >= 3)
                        DoSort(ToInt(parts[1]), ToInt(parts[2]), parts.Length > 3 && parts[3] == "shift");
                    break;
                case "Page":
                    if (parts.Length >= 2 && PageIndexChanged != null)
                        PageIndexChanged(this, new PageEventArgs(ToInt(parts[1])));
                    break;
                case "Button":
                    if (parts.Length >= 3)
                    {
                        UltraGridRow row = FindRow(parts[1]);
                        if (row != null && ClickCellButton != null)
                            ClickCellButton(this, new CellEventArgs(row.Cells[ToInt(parts[2])]));
                    }
                    break;
                case "DblClick":
                    if (parts.Length >= 2)
                    {
                        UltraGridRow row = FindRow(parts[1]);
                        if (row != null && DblClick != null)
                            DblClick(this, new ClickEventArgs(row));
                    }
                    break;
                case "Delete":
                    if (parts.Length >= 2)
                    {
                        UltraGridRow row = FindRow(parts[1]);
                        if (row != null)
                        {
                            if (DeleteRow != null)
                                DeleteRow(this, new RowEventArgs(row));
                            if (row.Owner != null)
                                row.Owner.Remove(row);
                        }
                    }
                    break;
                case "Update":
                    if (parts.Length >= 2)
                    {
                        UltraGridRow row = FindRow(parts[1]);
                        if (row != null && UpdateRow != null)
                            UpdateRow(this, new RowEventArgs(row));
                    }
                    break;
                case "Expand":
                    if (parts.Length >= 2)
                    {
                        UltraGridRow row = FindRow(parts[1]);
                        if (row != null)
                            row.Expanded = !row.Expanded;
                    }
                    break;
                case "Move":
                    if (parts.Length >= 3)
                        DoMove(ToInt(parts[1]), ToInt(parts[2]));
                    break;
                case "Filter":
                    if (parts.Length >= 4)
                        DoFilter(ToInt(parts[1]), ToInt(parts[2]), parts[3], parts.Length > 4 ? parts[4] : string.Empty);
                    break;
                case "XmlHttp":
                    isXmlHttpRequest = true;
                    if (XmlHTTPRequest != null)
                        XmlHTTPRequest(this, new XmlHTTPRequestEventArgs(XmlHTTPRequestType.JScriptAPI, parts.Length > 1 ? eventArgument.Substring(8) : string.Empty));
                    break;
            }
        }

        private static int ToInt(string s)
        {
            int i;
            return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : -1;
        }

        private UltraGridRow FindRow(string path)
        {
            RowsCollection current = rows;
            UltraGridRow row = null;
            foreach (string part in path.Split('.'))
            {
                int i = ToInt(part);
                if (current == null || i < 0 || i >= current.Count)
                    return null;
                row = current[i];
                current = row.HasChildRows ? row.Rows : null;
            }
            return row;
        }

        private static string PathOf(UltraGridRow row)
        {
            string path = row.Index.ToString(CultureInfo.InvariantCulture);
            for (UltraGridRow parent = row.ParentRow; parent != null; parent = parent.ParentRow)
                path = parent.Index.ToString(CultureInfo.InvariantCulture) + "." + path;
            return path;
        }

        private void DoSort(int bandNo, int columnNo, bool shift)
        {
            if (bandNo < 0 || bandNo >= Bands.Count || columnNo < 0 || columnNo >= Bands[bandNo].Columns.Count)
                return;
            if (SortColumn != null)
                SortColumn(this, new SortColumnEventArgs(bandNo, columnNo, shift));
            UltraGridBand band = Bands[bandNo];
            UltraGridColumn column = band.Columns[columnNo];
            bool descending = column.SortIndicator == SortIndicator.Ascending;
            if (!shift)
            {
                foreach (UltraGridColumn other in band.Columns)
                    other.SortIndicator = SortIndicator.None;
                band.SortedColumns.Clear();
            }
            else if (band.SortedColumns.Contains(column))
                band.SortedColumns.Remove(column);
            band.SortedColumns.Add(column, descending);
            SortRows(rows, 0, bandNo);
        }

        private void SortRows(RowsCollection target, int depth, int bandNo)
        {
            if (depth == bandNo)
            {
                UltraGridBand band = Bands[bandNo];
                target.Sort(new RowComparer(band));
                return;
            }
            foreach (UltraGridRow row in target)
                if (row.HasChildRows)
                    SortRows(row.Rows, depth + 1, bandNo);
        }

        private sealed class RowComparer : IComparer<UltraGridRow>
        {
            private readonly UltraGridBand band;

            internal RowComparer(UltraGridBand band)
            {
                this.band = band;
            }

            public int Compare(UltraGridRow x, UltraGridRow y)
            {
                foreach (UltraGridColumn column in band.SortedColumns)
                {
                    int c = FilterCondition.Compare(x.Cells[column.Index].Value, y.Cells[column.Index].Value, StringComparison.CurrentCultureIgnoreCase);
                    if (c != 0)
                        return column.SortIndicator == SortIndicator.Descending ? -c : c;
                }
                return 0;
            }
        }

        private void DoMove(int columnNo, int newIndex)
        {
            ColumnsCollection columns = Columns;
            if (columnNo < 0 || columnNo >= columns.Count || newIndex < 0)
                return;
            UltraGridColumn column = columns[columnNo];
            columns.Move(column, newIndex);
            foreach (UltraGridRow row in rows)
                row.Cells.Move(columnNo, column.Index);
            if (ColumnMove != null)
                ColumnMove(this, new ColumnEventArgs());
        }

        private void DoFilter(int bandNo, int columnNo, string comparisonOperator, string value)
        {
            if (bandNo != 0 || columnNo < 0 || columnNo >= Columns.Count)
                return;
            FilterComparisionOperator op;
            try
            {
                op = (FilterComparisionOperator)Enum.Parse(typeof(FilterComparisionOperator), comparisonOperator, true);
            }
            catch (ArgumentException)
            {
                return;
            }
            UltraGridColumn column = Columns[columnNo];
            ColumnFiltersCollection filters = rows.ColumnFilters;
            int index = filters.IndexOf(column.Key);
            ColumnFilter filter = index >= 0 ? filters[index] : new ColumnFilter(column);
            FilterCondition condition = new FilterCondition(op, value);
            filter.FilterConditions.Clear();
            filter.FilterConditions.Add(condition);
            if (index < 0)
                filters.Add(filter);
            if (RowFilterApplying != null)
                RowFilterApplying(this, new FilterEventArgs(filter, condition));
        }

        #endregion

        #region View state

        protected override void LoadViewState(object savedState)
        {
            object[] state = savedState as object[];
            if (state == null || state.Length != 3)
            {
                base.LoadViewState(savedState);
                return;
            }
            base.LoadViewState(state[0]);
            savedColumns = state[1] as ArrayList;
            ArrayList savedRows = state[2] as ArrayList;
            if (savedRows != null && rows.Count == 0)
                LoadRows(rows, savedRows);
        }

        protected override object SaveViewState()
        {
            ArrayList columns = new ArrayList();
            foreach (UltraGridColumn column in Columns)
                columns.Add(new Triplet(column.Key, column.BaseColumnName, new Pair(column.Header.Caption, column.DataType)));
            return new object[] { base.SaveViewState(), columns, SaveRows(rows) };
        }

        /// <summary>Each row is saved as a Pair of a key-to-value table and its child rows.</summary>
        private static ArrayList SaveRows(RowsCollection source)
        {
            ArrayList list = new ArrayList();
            foreach (UltraGridRow row in source)
            {
                Hashtable values = new Hashtable(StringComparer.OrdinalIgnoreCase);
                UltraGridBand band = row.Band;
                if (band != null)
                    foreach (UltraGridColumn column in band.Columns)
                    {
                        // Only values view state can hold as they are: strings, numbers, dates, Guids, times.
                        object value = row.Cells[column.Index].Value;
                        bool plain = (value is IConvertible && !(value is DBNull)) || value is Guid || value is TimeSpan;
                        if (column.Key.Length > 0 && plain && !values.ContainsKey(column.Key))
                            values[column.Key] = value;
                    }
                list.Add(new Pair(values, row.HasChildRows ? SaveRows(row.Rows) : null));
            }
            return list;
        }

        private static void LoadRows(RowsCollection target, ArrayList saved)
        {
            foreach (Pair pair in saved)
            {
                UltraGridRow row = new UltraGridRow();
                row.PendingValues = (Hashtable)pair.First;
                target.Add(row);
                ArrayList children = pair.Second as ArrayList;
                if (children != null)
                    LoadRows(row.Rows, children);
            }
        }

        #endregion

        #region Rendering

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (savedColumns != null && Columns.Count == 0)
                foreach (Triplet t in savedColumns)
                {
                    Pair p = (Pair)t.Third;
                    UltraGridColumn column = new UltraGridColumn();
                    column.Key = (string)t.First;
                    column.BaseColumnName = (string)t.Second;
                    column.Header.Caption = (string)p.First;
                    column.DataType = (string)p.Second;
                    Columns.Add(column);
                }
            if (!layoutInitialized)
                RaiseInitializeLayout();
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            // The frame style fills what the grid's own style leaves unset.
            MergeStyle(layout.FrameStyle);
            base.AddAttributesToRender(writer);
            layout.ClientSideEvents.AddAttributesToRender(writer);
            if (clientResponse != null)
            {
                writer.AddAttribute("data-ig-response-status", clientResponse.ResponseStatus.ToString());
                writer.AddAttribute("data-ig-response-message", clientResponse.StatusMessage);
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (layout.ViewType == ViewType.OutlookGroupBy && !layout.GroupByBox.Hidden)
            {
                layout.GroupByBox.BoxStyle.AddAttributesToRender(writer);
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.WriteEncodedText(layout.GroupByBox.Prompt);
                writer.RenderEndTag();
            }
            RenderBand(writer, rows, Bands.Ensure(0), true);
            RenderChildren(writer);
        }

        private List<UltraGridColumn> VisibleColumns(UltraGridBand band)
        {
            List<UltraGridColumn> visible = new List<UltraGridColumn>();
            foreach (UltraGridColumn column in band.Columns)
                if (!column.Hidden)
                    visible.Add(column);
            return visible;
        }

        private void RenderBand(HtmlTextWriter writer, RowsCollection bandRows, UltraGridBand band, bool top)
        {
            if (band.Hidden)
                return;
            List<UltraGridColumn> columns = VisibleColumns(band);
            List<UltraGridColumn> groupColumns = layout.ViewType == ViewType.OutlookGroupBy ? GroupByColumns(band) : new List<UltraGridColumn>();
            if (layout.GroupByColumnsHiddenDefault == GroupByColumnsHidden.Yes)
                foreach (UltraGridColumn column in groupColumns)
                    columns.Remove(column);
            bool expanders = false;
            if (layout.ViewType != ViewType.Flat)
                foreach (UltraGridRow row in bandRows)
                    expanders |= row.HasChildRows;
            writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
            if (layout.TableLayout == TableLayout.Fixed)
                writer.AddStyleAttribute("table-layout", "fixed");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.AddStyleAttribute("border-collapse", layout.BorderCollapseDefault == BorderCollapse.Separate ? "separate" : "collapse");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);

            RenderHeader(writer, band, columns, expanders);

            List<UltraGridRow> shown = new List<UltraGridRow>();
            foreach (UltraGridRow row in bandRows)
                if (!top || PassesFilters(row))
                    shown.Add(row);
            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
            string group = null;
            for (int i = 0; i < shown.Count; i++)
            {
                if (groupColumns.Count > 0)
                {
                    string text = GroupText(shown[i], groupColumns);
                    if (text != group)
                        RenderGroupRow(writer, text, columns.Count + (expanders ? 1 : 0));
                    group = text;
                }
                RenderRow(writer, shown[i], columns, expanders);
            }
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        private static string GroupText(UltraGridRow row, List<UltraGridColumn> groupColumns)
        {
            List<string> parts = new List<string>();
            foreach (UltraGridColumn column in groupColumns)
                parts.Add(column.Header.Caption + ": " + row.Cells[column.Index].Text);
            return string.Join(", ", parts.ToArray());
        }

        private void RenderGroupRow(HtmlTextWriter writer, string text, int columnCount)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, Math.Max(1, columnCount).ToString(CultureInfo.InvariantCulture));
            layout.GroupByRowStyleDefault.AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.WriteEncodedText(text);
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        private void RenderHeader(HtmlTextWriter writer, UltraGridBand band, List<UltraGridColumn> columns, bool expanders)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Thead);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            if (expanders)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.RenderEndTag();
            }
            bool sortable = layout.AllowSortingDefault == AllowSorting.Yes || layout.AllowSortingDefault == AllowSorting.OnClient
                || layout.HeaderClickActionDefault == HeaderClickAction.SortSingle || layout.HeaderClickActionDefault == HeaderClickAction.SortMulti;
            if (layout.AllowSortingDefault == AllowSorting.No)
                sortable = false;
            foreach (UltraGridColumn column in columns)
            {
                layout.HeaderStyleDefault.AddAttributesToRender(writer);
                if (!column.Width.IsEmpty)
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Width, column.Width.ToString(CultureInfo.InvariantCulture));
                if (!string.IsNullOrEmpty(column.Header.Title))
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, column.Header.Title);
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                string caption = HttpUtility.HtmlEncode(column.Header.Caption);
                if (sortable && Page != null)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, PostBackLink("Sort:" + band.Index.ToString(CultureInfo.InvariantCulture) + ":" + column.Index.ToString(CultureInfo.InvariantCulture)));
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write(caption);
                    writer.RenderEndTag();
                }
                else
                    writer.Write(caption);
                if (column.SortIndicator == SortIndicator.Ascending)
                    writer.Write(" &#9650;");
                else if (column.SortIndicator == SortIndicator.Descending)
                    writer.Write(" &#9660;");
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        private void RenderRow(HtmlTextWriter writer, UltraGridRow row, List<UltraGridColumn> columns, bool expanders)
        {
            string path = PathOf(row);
            layout.RowStyleDefault.AddAttributesToRender(writer);
            if (!layout.RowHeightDefault.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, layout.RowHeightDefault.ToString(CultureInfo.InvariantCulture));
            if (DblClick != null && Page != null)
                writer.AddAttribute("ondblclick", Page.ClientScript.GetPostBackEventReference(this, "DblClick:" + path, true));
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            if (expanders)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                if (row.HasChildRows && Page != null)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, PostBackLink("Expand:" + path));
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write(row.Expanded ? "-" : "+");
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            foreach (UltraGridColumn column in columns)
            {
                UltraGridCell cell = row.Cells[column.Index];
                if (!column.CellStyle.IsEmpty)
                    column.CellStyle.AddAttributesToRender(writer);
                if (cell.HasStyle)
                    cell.Style.AddAttributesToRender(writer);
                if (!string.IsNullOrEmpty(cell.Title))
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, cell.Title);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                RenderCell(writer, cell, column, path);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            if (row.HasChildRows && row.Expanded && layout.ViewType != ViewType.Flat)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddAttribute(HtmlTextWriterAttribute.Colspan, Math.Max(1, columns.Count + (expanders ? 1 : 0)).ToString(CultureInfo.InvariantCulture));
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                RenderBand(writer, row.Rows, row.Rows[0].Band, false);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
        }

        private void RenderCell(HtmlTextWriter writer, UltraGridCell cell, UltraGridColumn column, string path)
        {
            string text = cell.Text;
            switch (column.Type)
            {
                case ColumnType.CheckBox:
                    writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                    writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                    if (IsChecked(cell.Value))
                        writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                    writer.RenderBeginTag(HtmlTextWriterTag.Input);
                    writer.RenderEndTag();
                    return;
                case ColumnType.Button:
                    writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
                    writer.AddAttribute(HtmlTextWriterAttribute.Value, text);
                    if (Page != null)
                        writer.AddAttribute(HtmlTextWriterAttribute.Onclick, Page.ClientScript.GetPostBackEventReference(this, "Button:" + path + ":" + column.Index.ToString(CultureInfo.InvariantCulture), true));
                    writer.RenderBeginTag(HtmlTextWriterTag.Input);
                    writer.RenderEndTag();
                    return;
                case ColumnType.Custom:
                    // Custom cells hold their own HTML.
                    writer.Write(text);
                    return;
            }
            string url = cell.TargetURL;
            if (string.IsNullOrEmpty(url) && column.Type == ColumnType.HyperLink)
                url = text;
            if (!string.IsNullOrEmpty(url))
            {
                string target = null;
                if (url.StartsWith("@", StringComparison.Ordinal))
                    url = url.Substring(1);
                if (url.StartsWith("[", StringComparison.Ordinal) && url.IndexOf(']') > 0)
                {
                    target = url.Substring(1, url.IndexOf(']') - 1);
                    url = url.Substring(url.IndexOf(']') + 1);
                }
                if (url.IndexOf('@') > 0 && url.IndexOf(':') < 0)
                    url = "mailto:" + url;
                writer.AddAttribute(HtmlTextWriterAttribute.Href, url);
                if (!string.IsNullOrEmpty(target))
                    writer.AddAttribute(HtmlTextWriterAttribute.Target, target);
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(text);
                writer.RenderEndTag();
                return;
            }
            writer.WriteEncodedText(text);
        }

        private static bool IsChecked(object value)
        {
            if (value == null || value == DBNull.Value)
                return false;
            if (value is bool)
                return (bool)value;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        private string PostBackLink(string argument)
        {
            return Page.ClientScript.GetPostBackClientHyperlink(this, argument, true);
        }

        private bool PassesFilters(UltraGridRow row)
        {
            if (rows.ColumnFilters.Count == 0)
                return true;
            bool caseSensitive = layout.FilterOptionsDefault.FilterComparisonType == FilterComparisonType.CaseSensitive;
            foreach (ColumnFilter filter in rows.ColumnFilters)
            {
                if (filter.Column == null || filter.Column.Index < 0)
                    continue;
                object value = row.Cells[filter.Column.Index].Value;
                foreach (FilterCondition condition in filter.FilterConditions)
                    if (!condition.Matches(value, caseSensitive))
                        return false;
            }
            return true;
        }

        #endregion
    }

    /// <summary>What the grid reports back to its client script after a request, written as data attributes of the grid.</summary>
    public class ClientResponse
    {
        private string statusMessage = string.Empty;

        public XmlHTTPResponseStatus ResponseStatus { get; set; }

        public string StatusMessage
        {
            get { return statusMessage; }
            set { statusMessage = value ?? string.Empty; }
        }
    }
}
