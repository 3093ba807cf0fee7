/*
 * Event data carrying the values of a grid row being deleted, exposed read-only as
 * DeletedRowValues.
 */
using System;
using System.Collections;

namespace Dorlevel.WEB.UI.Grid
{
    public class RowCustomDeleteEventArgs : EventArgs
    {
        private Hashtable fRowValues;
    
        public RowCustomDeleteEventArgs(Hashtable rowValues)
        {
            fRowValues = rowValues;
        }
        
        public Hashtable DeletedRowValues
        {
            get
            {
                return fRowValues;
            }
        }
    }
}
