// Stand-in for Infragistics.Web.UI.GridControls.ControlDataField (not served by any registry here):
// a grid column, with only the members this project's code calls.
using System;
using System.Globalization;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>A column of the grid: its key, the type of its values and how a value shows as text.</summary>
    public abstract class ControlDataField
    {
        private Type _type;

        /// <summary>The column's unique key; also its header text.</summary>
        public string Key { get; set; }

        /// <summary>The type of the column's values (taken from the data on binding when not set).</summary>
        public Type Type
        {
            get { return _type ?? typeof(object); }
            set { _type = value; }
        }

        internal bool HasType
        {
            get { return _type != null; }
        }

        /// <summary>The text the grid shows for <paramref name="value"/>.</summary>
        public virtual string FormattedString(object value)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
