// Stand-in for the data record of Infragistics.Web.UI.Framework.Data (not served by any registry
// here): the fields of one bound data item, as this project's editing code reads them.
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Web.UI.Framework.Data
{
    /// <summary>Reads the fields of a data item (a DataRowView, a dictionary or a plain object).</summary>
    public class DataSourceRecord
    {
        private readonly object _dataItem;
        private readonly PropertyDescriptorCollection _properties;

        public DataSourceRecord(object dataItem)
        {
            _dataItem = dataItem;
            _properties = TypeDescriptor.GetProperties(dataItem);
        }

        public IEnumerable<string> GetFieldNames()
        {
            List<string> names = new List<string>(_properties.Count);
            foreach (PropertyDescriptor property in _properties)
                names.Add(property.Name);
            return names;
        }

        /// <summary>The field's value, or null when the item has no such field.</summary>
        public object GetValue(string fieldName)
        {
            PropertyDescriptor property = _properties.Find(fieldName, true);
            return property == null ? null : property.GetValue(_dataItem);
        }
    }
}
