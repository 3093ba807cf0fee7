// Stand-in for Infragistics.Web.UI.GridControls.IDPair (not served by any registry here): the
// identity of a grid row or column as this project's editing code passes it between browser and server.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>Identifies a row (or column) by its data key values and its position.</summary>
    public class IDPair
    {
        /// <summary>Reads an ID pair sent by the browser: a "key" array and an "index" number.</summary>
        public IDPair(Dictionary<string, object> pair)
        {
            Index = -1;
            if (pair == null)
                return;
            foreach (KeyValuePair<string, object> entry in pair)
            {
                if (string.Equals(entry.Key, "index", System.StringComparison.OrdinalIgnoreCase) && entry.Value != null)
                    Index = System.Convert.ToInt32(entry.Value);
                else if (string.Equals(entry.Key, "key", System.StringComparison.OrdinalIgnoreCase))
                {
                    ICollection key = entry.Value as ICollection;
                    if (key != null && !(entry.Value is string))
                    {
                        Key = new object[key.Count];
                        key.CopyTo(Key, 0);
                    }
                    else if (entry.Value != null)
                        Key = new object[] { entry.Value };
                }
            }
        }

        public IDPair(object[] key, int index)
        {
            Key = key;
            Index = index;
        }

        /// <summary>The data key values, or null.</summary>
        public object[] Key { get; private set; }

        /// <summary>The position, or -1 when unknown.</summary>
        public int Index { get; private set; }

        /// <summary>True when <paramref name="key"/> holds the same values as this pair's key.</summary>
        internal bool KeyMatches(object[] key)
        {
            if (Key == null || key == null || Key.Length == 0 || Key.Length != key.Length)
                return false;
            for (int i = 0; i < Key.Length; i++)
            {
                if (!object.Equals(Key[i], key[i]) &&
                    !string.Equals(System.Convert.ToString(Key[i]), System.Convert.ToString(key[i])))
                    return false;
            }
            return true;
        }
    }
}
