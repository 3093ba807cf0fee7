/*
 * Event data that hands a custom editor control to handlers while it is being drawn; the control
 * cannot be replaced.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.UI.Grid
{
    public class CustomEditorDrawingEventArgs : EventArgs
    {
        private Control fCustomEditor;
    
        public CustomEditorDrawingEventArgs(Control customEditor)
        {
            fCustomEditor = customEditor;
        }
        
        public Control CustomEditor
        {
            get
            {
                return fCustomEditor;
            }
        }
    }
}
