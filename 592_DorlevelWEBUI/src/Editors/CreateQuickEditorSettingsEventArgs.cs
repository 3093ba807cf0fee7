/*
 * Carries a field name into an event handler and a control back out. The name is fixed at
 * construction, while Control starts null and is settable, so a handler can supply the editor
 * control for that field.
 */
namespace Dorlevel.WEB.UI.Editors
{
    using System;
    using System.Web.UI.WebControls;

    public class CreateQuickEditorSettingsEventArgs : EventArgs
    {
        private string ffieldName;
        private WebControl fcontrol;

        public CreateQuickEditorSettingsEventArgs(string fieldName)
        {
            this.ffieldName = fieldName;
        }

        public string FieldName
        {
            get
            {
                return this.ffieldName;
            }
        }

        public WebControl Control
        {
            get
            {
                return this.fcontrol;
            }
            set
            {
                this.fcontrol = value;
            }
        }
    }
}
