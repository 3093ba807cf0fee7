/*
 * Event data for choosing a code ID for a grid cell. The raiser passes the row's values and the
 * cell; a handler may fill CodeID and CodeIDList. Until a handler sets them, CodeIDList is null
 * and CodeID is an empty string.
 */
using System;
using System.Web.UI.WebControls;
using System.Collections;

namespace Dorlevel.WEB.UI.Grid
{
    public class ArrangeCodeIDEventArgs : EventArgs
    {
        private Hashtable fRowValues;
        private Hashtable fCodeIDList;
        private DataControlFieldCell fCell;
        private string fCodeID;

        public ArrangeCodeIDEventArgs(Hashtable rowValues, DataControlFieldCell cell)
        {
            fRowValues = rowValues;
            fCell = cell;
            fCodeIDList = null;
            fCodeID = string.Empty;
        }

        public Hashtable RowValues
        {
            get
            {
                return fRowValues;
            }
        }

        public DataControlFieldCell Cell
        {
            get
            {
                return fCell;
            }
        }

        /// <summary>
        /// Settable by the handler. It stays null if no handler assigns it, so readers must allow
        /// for null.
        /// </summary>
        public Hashtable CodeIDList
        {
            get
            {
                return fCodeIDList;
            }
            set
            {
                fCodeIDList = value;
            }
        }

        /// <summary>
        /// Starts as string.Empty rather than null, so callers can test it for emptiness without a
        /// null check.
        /// </summary>
        public string CodeID
        {
            get
            {
                return fCodeID;
            }
            set
            {
                fCodeID = value;
            }
        }
    }
}
