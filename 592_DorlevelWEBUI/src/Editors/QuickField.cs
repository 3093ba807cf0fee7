/*
 * Serializable description of one field: its name, which starts as an empty string, and its data
 * type, which stays null until set. QuickInputEditorSettings collects these entries.
 */
namespace Dorlevel.WEB.UI.Editors
{
    using System;

    [Serializable]
    public class QuickField
    {
        private string fFieldName = string.Empty;
        private Type fFieldDataType;

        public string FieldName
        {
            get
            {
                return this.fFieldName;
            }
            set
            {
                this.fFieldName = value;
            }
        }

        public Type DataType
        {
            get
            {
                return this.fFieldDataType;
            }
            set
            {
                this.fFieldDataType = value;
            }
        }
    }
}
