/*
 * Event data that names the column an editor is being built for and lets a handler return the web
 * control to use, which stays null until it is set.
 */
using System;

namespace Dorlevel.WEB.UI.Editors
{
    public class CreateEditorEventArgs : EventArgs
    {
        private string fcolumnName; private System.Web.UI.WebControls.WebControl fcontrol;

        public CreateEditorEventArgs(string columnName)
        {
            fcolumnName = columnName;
        }

        public string ColumnName { get { return fcolumnName; } }
        public System.Web.UI.WebControls.WebControl Control { get { return fcontrol; } set { fcontrol = value; } }
    }
}
