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
        /// The legacy form name of the object, null when it has none.
        /// </summary>
        public string this[object obj]
        {
            get { return fForms[obj] as string; }
            set { fForms[obj] = value; }
        }

        /// <summary>
        /// The web control that stands for the legacy control id, null when there is none.
        /// </summary>
        public object this[string controlId]
        {
            get { return fForms[controlId]; }
            set { fForms[controlId] = value; }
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
