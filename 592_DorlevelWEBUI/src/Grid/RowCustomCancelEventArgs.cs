/*
 * Event data carrying the values of a grid row whose edit was cancelled, exposed read-only as
 * CanceledRowValues.
 */
using System;
using System.Collections;

namespace Dorlevel.WEB.UI.Grid
{
    public class RowCustomCancelEventArgs : EventArgs
    {
        private Hashtable fRowValues;
    
        public RowCustomCancelEventArgs(Hashtable rowValues)
        {
            fRowValues = rowValues;
        }
        
        public Hashtable CanceledRowValues
        {
            get
            {
                return fRowValues;
            }
        }
    }
}
