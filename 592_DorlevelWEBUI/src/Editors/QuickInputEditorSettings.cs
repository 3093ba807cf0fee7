/*
 * Serializable settings for a quick input editor: an ordered list of QuickField entries, up to one
 * of three editor-kind flags, a class type and an optional DataTable source. Fields are added
 * through Add and read by index or as an array. Each of the three kind setters clears the other
 * two flags.
 */
namespace Dorlevel.WEB.UI.Editors
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    [Serializable]
    public class QuickInputEditorSettings
    {
        private List<QuickField> fFields = new List<QuickField>();
        private bool fIsDataTableEditor;
        private bool fIsDALEditor;
        private bool fIsUIEditor;
        private Type fQuickInputClassType;
        private DataTable fQuickInputData;

        public int Add(QuickField field)
        {
            // QuickField does not override Equals, so this rejects the same instance twice, not
            // two distinct fields with equal names.
            if (this.fFields.Contains(field))
            {
                throw new Exception("A field already added.");
            }
            this.fFields.Add(field);
            // Since duplicates are rejected, IndexOf finds the item just appended; the third
            // successful Add returns 2.
            return this.fFields.IndexOf(field);
        }

        /// <summary>
        /// An index outside the list throws; the setter replaces an entry without the duplicate
        /// check Add performs.
        /// </summary>
        public QuickField this[int index]
        {
            get
            {
                return this.fFields[index];
            }
            set
            {
                this.fFields[index] = value;
            }
        }

        public QuickField[] Fields
        {
            get
            {
                // Returns null rather than an empty array when no fields exist; otherwise a new
                // array, so changing it leaves the list untouched.
                if (this.fFields.Count < 1)
                {
                    return null;
                }
                return this.fFields.ToArray<QuickField>();
            }
        }

        public bool IsDataTableEditor
        {
            get
            {
                return this.fIsDataTableEditor;
            }
            // Setting any one of the three flags clears the other two even when the value is
            // false, so assigning false leaves all three false.
            set
            {
                this.fIsDataTableEditor = value;
                this.fIsDALEditor = false;
                this.fIsUIEditor = false;
            }
        }

        public bool IsDALSearchEditor
        {
            get
            {
                return this.fIsDALEditor;
            }
            set
            {
                this.fIsDataTableEditor = false;
                this.fIsDALEditor = value;
                this.fIsUIEditor = false;
            }
        }

        public bool IsUISearchEditor
        {
            get
            {
                return this.fIsUIEditor;
            }
            set
            {
                this.fIsDataTableEditor = false;
                this.fIsDALEditor = false;
                this.fIsUIEditor = value;
            }
        }

        public Type QuickInputClassType
        {
            get
            {
                return this.fQuickInputClassType;
            }
            set
            {
                this.fQuickInputClassType = value;
            }
        }

        public DataTable DataSource
        {
            get
            {
                return this.fQuickInputData;
            }
            set
            {
                this.fQuickInputData = value;
            }
        }
    }
}
