/*
 * Event data carrying the new values of a grid row being inserted, exposed read-only as NewValues.
 */
using System;
using System.Collections;

namespace Dorlevel.WEB.UI.Grid
{
    public class RowCustomInsertEventArgs : EventArgs
    {
        private Hashtable fNewValues;

        public RowCustomInsertEventArgs(Hashtable newValues)
        {
            fNewValues = newValues;
        }
        
        public Hashtable NewValues
        {
            get
            {
                return fNewValues;
            }
        }
    }
}
