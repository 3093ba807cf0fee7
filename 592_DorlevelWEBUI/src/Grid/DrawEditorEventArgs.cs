/*
 * Event data for drawing an editor in a grid cell. It carries the NBoundField, the target cell and
 * the row's values as a Hashtable. None of these can be reassigned after construction.
 */
using System;
using System.Web.UI.WebControls;
using System.Collections;

namespace Dorlevel.WEB.UI.Grid
{
    public class DrawEditorEventArgs : EventArgs
    {
        private Hashtable fRowValues;
        private NBoundField fNBoundField;
        private TableCell fCell;

        public DrawEditorEventArgs(NBoundField nBoundField, TableCell cell, Hashtable rowValues)
        {
            fNBoundField = nBoundField;
            fCell = cell;
            fRowValues = rowValues;
        }

        public NBoundField NBoundField
        {
            get
            {
                return fNBoundField;
            }
        }

        public TableCell Cell
        {
            get
            {
                return fCell;
            }
        }

        public Hashtable RowValues
        {
            get
            {
                return fRowValues;
            }
        }
    }
}
