// Stand-in for Infragistics.Web.UI.GridControls.GridFieldCollection (not served by any registry
// here): the grid's columns, with only the look-ups this project's code calls.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>The grid's columns in display order.</summary>
    public class GridFieldCollection : Collection<ControlDataField>
    {
        /// <summary>The column with this key (case-insensitive), or null.</summary>
        public ControlDataField FromKey(string key)
        {
            foreach (ControlDataField field in this)
            {
                if (string.Equals(field.Key, key, StringComparison.OrdinalIgnoreCase))
                    return field;
            }
            return null;
        }

        /// <summary>The column a browser ID pair names: by key when it has one, else by position.</summary>
        public ControlDataField FromIDPair(IDPair idPair)
        {
            if (idPair == null)
                return null;
            if (idPair.Key != null && idPair.Key.Length > 0 && idPair.Key[0] != null)
            {
                ControlDataField field = FromKey(Convert.ToString(idPair.Key[0]));
                if (field != null)
                    return field;
            }
            return idPair.Index >= 0 && idPair.Index < Count ? this[idPair.Index] : null;
        }
    }
}
