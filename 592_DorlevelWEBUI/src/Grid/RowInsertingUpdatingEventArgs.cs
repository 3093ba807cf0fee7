/*
 * Event data shared by row insert and update. It carries the new values and the RowDBOperationType
 * given by the raiser, which tells a handler which of the two operations is running.
 */
using System;
using System.Collections;

namespace Dorlevel.WEB.UI.Grid
{
    public class RowInsertingUpdatingEventArgs : EventArgs
    {
        private Hashtable fNewValues;
        private RowDBOperationType fDBAction;
    
        public RowInsertingUpdatingEventArgs(Hashtable newValues, RowDBOperationType dbAction)
        {
            fNewValues = newValues;
            fDBAction = dbAction;
        }
        
        public Hashtable NewValues
        {
            get
            {
                return fNewValues;
            }
        }
        
        public RowDBOperationType DBAction
        {
            get
            {
                return fDBAction;
            }
        }
    }
}
