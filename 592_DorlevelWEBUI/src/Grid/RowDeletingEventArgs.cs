/*
 * Event data carrying the primary key values of the row being deleted, as an object array in the
 * order the raiser supplies.
 */
using System;

namespace Dorlevel.WEB.UI.Grid
{
    public class RowDeletingEventArgs : EventArgs
    {
        private object[] fDeletePkValues;
    
        public RowDeletingEventArgs(object[] deletePkValues)
        {
            fDeletePkValues = deletePkValues;
        }
        
        public object[] DeletePkValues
        {
            get
            {
                return fDeletePkValues;
            }
        }
    }
}
