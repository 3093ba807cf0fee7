/*
 * Carries one settable DataTable, Filter, which starts null, so a handler can supply a filter
 * table.
 */
namespace Dorlevel.WEB.UI.Editors
{
    using System;
    using System.Data;

    public class GettingFieldFilterEventArgs : EventArgs
    {
        private DataTable fFilter;

        public DataTable Filter
        {
            get
            {
                return this.fFilter;
            }
            set
            {
                this.fFilter = value;
            }
        }
    }
}
