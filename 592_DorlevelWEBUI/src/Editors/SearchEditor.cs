/*
 * Models a search definition as a serializable tree: a SearchEditor holds columns, each column
 * holds conditions, and each condition holds one operator and a list of operands. Items are
 * attached with the Add methods. They are read back through indexers or through array properties,
 * which return a new array, or null rather than an empty array when nothing was added. Three flags
 * record which kind of search editor this is, and only one can be true at a time. The editor also
 * keeps an optional class type and a DataTable source.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.WEB.UI.Editors
{
    [Serializable]
    public class SearchEditor
    {
        private List<Column> fColumns = new List<Column>();
        private bool fIsSearchEditor = false;
        private bool fIsDALEditor = false;
        private bool fIsUIEditor = false;
        private Type fSearchClassType = null;
        private System.Data.DataTable fSearchEditorData;

        public int Add(Column column)
        {
            // Contains uses Equals, which Column does not override, so only the same instance is
            // rejected; two separate Column objects with the same name are both accepted.
            if (fColumns.Contains(column))
                throw (new Exception("A column already added."));
            
            fColumns.Add(column);
            // The column was just appended and is not a duplicate, so this is Count - 1.
            return fColumns.IndexOf(column);
        }

        public Column this[int index]
        {
            get { return fColumns[index]; }
            set { fColumns[index] = value; }
        }

        public Column[] Colums
        {
            get
            {
                if (fColumns.Count < 1)
                    return null;

                return fColumns.ToArray();
            }
        }

        /// <summary>
        /// Each setter clears the other two flags, so assigning true leaves that flag as the only
        /// true one, and assigning false leaves all three false.
        /// </summary>
        public bool IsSearchEditor { get { return fIsSearchEditor; } set { fIsSearchEditor = value; fIsDALEditor = false; fIsUIEditor = false; } }
        public bool IsDALSearchEditor { get { return fIsDALEditor; } set { fIsSearchEditor = false; fIsDALEditor = value; fIsUIEditor = false; } }
        public bool IsUISearchEditor { get { return fIsUIEditor; } set { fIsSearchEditor = false; fIsDALEditor = false; fIsUIEditor = value; } }
        public Type SearchClassType
        {
            get { return fSearchClassType; }
            set { fSearchClassType = value; }
        }

        public System.Data.DataTable DataSource
        {
            get { return fSearchEditorData; }
            set { fSearchEditorData = value; }
        }
    }

    [Serializable]
    public class Column
    {
        private string fColumnName = string.Empty;
        private List<Condition> fConditions = new List<Condition>();
        private bool fSelected;
        private Type fColumnDataType;

        public Condition this[int index]
        {
            get { return fConditions[index]; }
            set { fConditions[index] = value; }
        }

        public void Add(Condition condition)
        {
            fConditions.Add(condition);
        }

        public bool Selected { get { return fSelected; } set { fSelected = value; } }
        public string ColumnName { get { return fColumnName; } set { fColumnName = value; } }
        public Type DataType { get { return fColumnDataType; } set { fColumnDataType = value; } }
        public Condition[] Conditions
        {
            get
            {
                if (fConditions.Count < 1)
                    return null;

                return fConditions.ToArray();
            }
        }
    }

    [Serializable]
    public class Condition
    {
        string fConditionId = string.Empty;
        Operator fOperator;
        List<Operand> fOperands = new List<Operand>();

        public int Add(Operand operand)
        {
            fOperands.Add(operand);
            // Duplicates are allowed here, and IndexOf returns the first match: adding operand A,
            // then B, then A again returns 0, 1, then 0.
            return fOperands.IndexOf(operand);
        }

        public Operand this[int index]
        {
            get { return fOperands[index]; }
            set { fOperands[index] = value; }
        }

        public string ConditionId { get { return fConditionId; } set { fConditionId = value; } }
        public Operator Operator { get { return fOperator; } set { fOperator = value; } }

        public Operand[] Operands
        {
            get
            {
                if (fOperands.Count < 1)
                    return null;

                return fOperands.ToArray();
            }
        }
    }

    [Serializable]
    public class Operator
    {
        private string fOperatorName = string.Empty;
        public string OperatorName { get { return fOperatorName; } set { fOperatorName = value; } }
    }

    [Serializable]
    public class Operand
    {
        /// <summary>
        /// ValueType is stored on its own and is not checked against the runtime type of Value.
        /// </summary>
        private Type fType;
        private object fValue;

        public Type ValueType { get { return fType; } set { fType = value; } }
        public object Value { get { return fValue; } set { fValue = value; } }
    }
}
