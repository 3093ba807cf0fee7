/*
 * Event data for drawing editor controls into a grid cell for an NBoundField. Handlers add the
 * controls they create to Controls.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace Dorlevel.WEB.UI.Grid
{
    public class DrawEditorControlsEventArgs : EventArgs
    {
        private NBoundField fNBoundField;
        private TableCell fCell;
        /// <summary>
        /// Created empty for each instance. The getter returns this same list, so controls a
        /// handler adds are seen by the raiser.
        /// </summary>
        private List<Control> fCtrls = new List<Control>();

        public DrawEditorControlsEventArgs(NBoundField nBoundField, TableCell cell)
        {
            fNBoundField = nBoundField;
            fCell = cell;
        }

        public List<Control> Controls
        {
            get
            {
                return fCtrls;
            }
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
    }
}
