/*
 * Event data through which a handler decides, from a grid row's values, whether that row may be
 * edited or deleted, and which tooltips go with those actions.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.UI.Grid
{
    public class ArrangeModifyCommentsEventArgs : EventArgs
    {
        private Hashtable fRowValues;
        private bool fEnableEdit;
        private bool fEnableDelete;
        private string fEditToolTip;
        private string fDeleteToolTip;

        /// <summary>
        /// Only the row values are set here, so EnableEdit and EnableDelete start false and both
        /// tooltips start null until a handler assigns them.
        /// </summary>
        public ArrangeModifyCommentsEventArgs(Hashtable rowValues)
        {
            fRowValues = rowValues;
        }

        public Hashtable RowValues
        {
            get
            {
                return fRowValues;
            }
        }

        public bool EnableEdit
        {
            get
            {
                return fEnableEdit;
            }
            set
            {
                fEnableEdit = value;
            }
        }

        public bool EnableDelete
        {
            get
            {
                return fEnableDelete;
            }
            set
            {
                fEnableDelete = value;
            }
        }

        public string EditToolTip
        {
            get
            {
                return fEditToolTip;
            }
            set
            {
                fEditToolTip = value;
            }
        }

        public string DeleteToolTip
        {
            get
            {
                return fDeleteToolTip;
            }
            set
            {
                fDeleteToolTip = value;
            }
        }
    }
}
