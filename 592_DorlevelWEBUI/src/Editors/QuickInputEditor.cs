/*
 * Holds the configuration for a quick-input editor: an ordered list of QuickColumn entries, each
 * pairing a column name with a data type, plus a mode flag, a class Type and a DataTable source.
 * The three mode setters each clear the other two flags, so at most one of the data-table, DAL and
 * UI modes is true at any time. CreateQuickEditorEventArgs carries a column name to a handler,
 * which may set Control to supply a web control for that column.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Common;

using Infragistics.WebUI.UltraWebGrid;

using System.Linq;
using Microsoft.CSharp;
using Dorlevel.WEB.UI.Images;	

namespace Dorlevel.WEB.UI.Editors
{
    public class CreateQuickEditorEventArgs : EventArgs
    {
        private string fcolumnName;
        private WebControl fcontrol;

        public CreateQuickEditorEventArgs(string columnName)
        {
            fcolumnName = columnName;
        }

        public string ColumnName
        {
            get { return fcolumnName; }
        }

        public WebControl Control
        {
            get { return fcontrol; }
            set { fcontrol = value; }
        }
    }

    [Serializable]
    public class QuickInputEditor
    {
        private List<QuickColumn> fColumns = new List<QuickColumn>();
        private bool fIsDataTableEditor = false;
        private bool fIsDALEditor = false;
        private bool fIsUIEditor = false;
        private Type fQuickInputClassType = null;
        private DataTable fQuickInputData = null;

        /// <summary>
        /// Inserts specified hypersearch column object
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public int Add(QuickColumn column)
        {
            // List.Contains uses Equals, which QuickColumn does not override, so this only rejects
            // the same instance added twice; two separate columns with the same ColumnName are
            // both accepted.
            if (fColumns.Contains(column))
                
                throw new Exception("A column already added.");

            fColumns.Add(column);
            // The column was not in the list before, so IndexOf finds the entry just appended,
            // which is Count - 1; for example, adding a third column returns 2.
            return fColumns.IndexOf(column);

        }

        public QuickColumn this[int index]
        {
            get { return fColumns[index]; }
            // The setter replaces the entry directly, without the duplicate check that Add
            // performs.
            set { fColumns[index] = value; }
        }

        public QuickColumn[] Columns
        {
            get
            {
                // An empty editor yields null rather than an empty array, so callers must test for
                // null before iterating.
                if (fColumns.Count < 1)
                {
                    return null;
                }

                // ToArray returns a new array, so changing its slots does not change the stored
                // list.
                return fColumns.ToArray();
            }
        }

        public bool IsDataTableEditor
        {
            get { return fIsDataTableEditor; }
            // Setting any mode clears the other two; assigning false therefore leaves all three
            // flags false.
            set { fIsDataTableEditor = value; fIsDALEditor = false; fIsUIEditor = false; }
        }

        public bool IsDALSearchEditor
        {
            get { return fIsDALEditor; }
            set { fIsDataTableEditor = false; fIsDALEditor = value; fIsUIEditor = false; }
        }

        public bool IsUISearchEditor
        {
            get { return fIsUIEditor; }
            set { fIsDataTableEditor = false; fIsDALEditor = false; fIsUIEditor = value; }
        }

        public Type QuickInputClassType
        {
            get { return fQuickInputClassType; }
            set { fQuickInputClassType = value; }
        }

        public DataTable DataSource
        {
            get { return fQuickInputData; }
            set { fQuickInputData = value; }
        }
    }

    /// <summary>
    /// contains hypersearch column info
    /// </summary>
    [Serializable]
    public class QuickColumn
    {
        private string fColumnName = string.Empty;
        private Type fColumnDataType = null;

        public string ColumnName
        {
            get
            {
                return fColumnName;
            }
            set
            {
                fColumnName = value;
            }
        }

        public Type DataType
        {
            get
            {
                return fColumnDataType;
            }
            set
            {
                fColumnDataType = value;
            }
        }
    }
}
