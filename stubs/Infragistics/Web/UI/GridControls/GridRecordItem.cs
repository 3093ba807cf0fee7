// Stand-in for Infragistics.Web.UI.GridControls.GridRecordItem (not served by any registry here): a
// grid cell, with only the members this project's code calls.
using System.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>One cell: its column, its value and the text shown.</summary>
    public class GridRecordItem
    {
        private string _text;

        public GridRecordItem(ControlDataField column, object value)
        {
            Column = column;
            Value = value;
        }

        public ControlDataField Column { get; private set; }

        public object Value { get; set; }

        /// <summary>The text shown; the column's formatting of the value unless set.</summary>
        public string Text
        {
            get { return _text ?? (Column == null ? (Value == null ? string.Empty : Value.ToString()) : Column.FormattedString(Value)); }
            set { _text = value; }
        }

        /// <summary>The control that holds the cell's template, when the cell has one.</summary>
        public Control TemplateContainer { get; internal set; }

        public bool HasTemplate
        {
            get { return TemplateContainer != null; }
        }
    }
}
