/*
 * Event data through which a handler reports an editor's value for an NBoundField. ReturnValue
 * stays null until a handler sets it.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace Dorlevel.WEB.UI.Grid
{
    public class GetValueFromEditorEventArgs : EventArgs
    {
        private NBoundField fNBoundField;
        private object fEditorValue;
        
        public GetValueFromEditorEventArgs(NBoundField nBoundField)
        {
            fNBoundField = nBoundField;
        }

        public NBoundField NBoundField
        {
            get
            {
                return fNBoundField;
            }
        }

        public object ReturnValue
        {
            get
            {
                return fEditorValue;
            }
            set
            {
                fEditorValue = value;
            }
        }
    }
}
