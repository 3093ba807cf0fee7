using System.Collections;

namespace Dorlevel.WEB.Legacy
{
    /// <summary>
    /// Maps web objects (pages, user controls) to the names of the legacy forms they stand for.
    /// A new bridge holds nothing.
    /// </summary>
    public class LegacyVclBridge
    {
        private Hashtable fForms = new Hashtable();

        public int Count
        {
            get { return fForms.Count; }
        }

        /// <summary>
        /// True when the object has a legacy form name in this bridge.
        /// </summary>
        public bool CheckObject(object obj)
        {
            return fForms.ContainsKey(obj);
        }
    }
}
