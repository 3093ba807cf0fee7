using System;
using System.Collections;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Passed to the editors while a page collects the data and behaviour it navigates with
    /// (IAsyncNavigate, ICollectContentData, ICollectBehaviourData).
    /// Each control stores its values under its own id and a key of its choice.
    /// </summary>
    public class NavigateDataEventArgs : EventArgs
    {
        private Hashtable fKeyValue = new Hashtable();

        /// <summary>
        /// Every stored value, keyed "id|key"; the script manager persists and restores it whole.
        /// </summary>
        public Hashtable KeyValue
        {
            get { return fKeyValue; }
            set { fKeyValue = value; }
        }

        /// <summary>
        /// A later call with the same id and key replaces the value.
        /// </summary>
        public void AddData(string id, string key, object value)
        {
            fKeyValue[id + "|" + key] = value;
        }

        /// <summary>
        /// Null when nothing was stored under the id and key.
        /// </summary>
        public object GetData(string id, string key)
        {
            return RCCoreLib.Assigned(fKeyValue) ? fKeyValue[id + "|" + key] : null;
        }
    }
}
