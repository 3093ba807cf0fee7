// Stand-in for Infragistics.Web.UI.GridControls.GridRecord (not served by any registry here): a grid
// row, with only the members this project's code calls.
using System.Collections.Generic;
using System.Web.UI;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>One row: its data item, data key, identity and one cell per column.</summary>
    public class GridRecord
    {
        private readonly List<GridRecordItem> _items = new List<GridRecordItem>();

        public GridRecord()
        {
            DataKey = new object[0];
            IDPair = new IDPair(DataKey, -1);
        }

        internal GridRecord(object dataItem, object[] dataKey, int index, IEnumerable<ControlDataField> fields)
        {
            DataItem = dataItem;
            DataKey = dataKey ?? new object[0];
            IDPair = new IDPair(DataKey, index);
            if (dataItem != null)
                DataSourceRecord = new DataSourceRecord(dataItem);
            foreach (ControlDataField field in fields)
            {
                BoundDataField bound = field as BoundDataField;
                object value = bound == null || dataItem == null || string.IsNullOrEmpty(bound.DataFieldName)
                    ? null : DataSourceRecord.GetValue(bound.DataFieldName);
                _items.Add(new GridRecordItem(field, value));
            }
        }

        /// <summary>The data item the row shows, or null for a row not taken from the data source.</summary>
        public object DataItem { get; private set; }

        /// <summary>The fields of the data item, or null when the row has none.</summary>
        public DataSourceRecord DataSourceRecord { get; private set; }

        /// <summary>The values of the grid's DataKeyFields for this row.</summary>
        public object[] DataKey { get; private set; }

        public IDPair IDPair { get; private set; }

        /// <summary>The cells, one per column in column order.</summary>
        public List<GridRecordItem> Items
        {
            get { return _items; }
        }

        /// <summary>The value of the row's cell in <paramref name="field"/>, or null.</summary>
        public object GetValue(ControlDataField field)
        {
            foreach (GridRecordItem item in _items)
            {
                if (item.Column == field)
                    return item.Value;
            }
            return null;
        }

        /// <summary>The control that holds the row's template, when the row has one.</summary>
        public Control TemplateContainer { get; internal set; }

        public bool HasTemplate
        {
            get { return TemplateContainer != null; }
        }
    }
}
