/*
 * Names a field, fixed at construction, and has a settable FieldExpression that starts null, so a
 * handler can return an expression for that field.
 */
namespace Dorlevel.WEB.UI.Editors
{
    using System;

    public class DrawingDataFieldEventArgs : EventArgs
    {
        private string fFieldName = string.Empty;

        public DrawingDataFieldEventArgs(string FieldName)
        {
            this.fFieldName = FieldName;
        }

        public string FieldName
        {
            get
            {
                return this.fFieldName;
            }
        }

        public string FieldExpression { get; set; }
    }
}
