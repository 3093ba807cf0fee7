/*
 * Event data for a grid row update. It carries the new and old row values as two separate
 * Hashtables, so a handler can compare them; both are read-only.
 */
using System;
using System.Collections;

namespace Dorlevel.WEB.UI.Grid
{
    public class RowCustomUpdateEventArgs : EventArgs
    {
        private Hashtable fNewValues;
        private Hashtable fOldValues;
    
        public RowCustomUpdateEventArgs(Hashtable newValues, Hashtable oldValues)
        {
            fNewValues = newValues;
            fOldValues = oldValues;
        }
        
        public Hashtable NewValues
        {
            get
            {
                return fNewValues;
            }
        }
        
        public Hashtable OldValues
        {
            get
            {
                return fOldValues;
            }
        }
    }
}
