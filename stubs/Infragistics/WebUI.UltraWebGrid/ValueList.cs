// Stand-in for Infragistics.WebUI.UltraWebGrid.ValueList and its items (Infragistics NetAdvantage web
// grid, not served by any registry here): only the members this project calls. The values a column's cells
// may take; a cell whose value is in the list shows the item's display text.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.WebUI.UltraWebGrid
{
    public class ValueList
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();

        public ValueListItemsCollection ValueListItems
        {
            get { return items; }
        }
    }

    public class ValueListItem
    {
        internal ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
            Key = string.Empty;
        }

        internal object DataValue { get; set; }
        internal string DisplayText { get; set; }
        public string Key { get; set; }
    }

    public class ValueListItemsCollection : IEnumerable
    {
        private readonly List<ValueListItem> list = new List<ValueListItem>();

        public int Count
        {
            get { return list.Count; }
        }

        public ValueListItem this[int index]
        {
            get { return list[index]; }
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            list.Add(item);
            return item;
        }

        /// <summary>Whether an item has the given data value.</summary>
        public bool Exists(object dataValue)
        {
            return FindByDataValue(dataValue) != null;
        }

        internal ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem item in list)
                if (object.Equals(item.DataValue, dataValue)
                    || (item.DataValue != null && dataValue != null && string.Equals(Convert.ToString(item.DataValue), Convert.ToString(dataValue), StringComparison.Ordinal)))
                    return item;
            return null;
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
