/*
 * Identifies a grid column by index, data field name and key, all fixed at construction. The
 * public Width field starts as the default Unit, so a handler can set that column's width.
 */
namespace Dorlevel.WEB.UI.Grid
{
    using System;
    using System.Web.UI.WebControls;

    public class ColumnSizeEventArgs : EventArgs
    {
        private int fIndex;
        private string fDataFieldName;
        private string fKey;
        public Unit Width;

        public ColumnSizeEventArgs(int index, string dataFieldName, string key)
        {
            this.fIndex = index;
            this.fDataFieldName = dataFieldName;
            this.fKey = key;
        }

        public int Index
        {
            get
            {
                return this.fIndex;
            }
        }

        public string DataFieldName
        {
            get
            {
                return this.fDataFieldName;
            }
        }

        public string Key
        {
            get
            {
                return this.fKey;
            }
        }
    }
}
