/*
 * Describes columns and sort orders for queries in a form that can be serialized. SQLColumn
 * carries the column name across serialization, while its DataColumn reference is kept out of both
 * binary and DataContract serialization. SQLColumnSort wraps one SQLColumn plus a direction. Its
 * DC property reads and writes through to that column. SQLColumnSortList holds an array of such
 * sorts and a free-form information string.
 */
using System.Data;
using System.Runtime.Serialization;
using Dorlevel.Core;

namespace Dorlevel.Database.SQLQuery
{
    /// <summary>
    /// Column description
    /// </summary>
    [System.Serializable]
	[DataContract]
    public class SQLColumn
    {
        /// <summary>
        /// Column name
        /// </summary>
		[DataMember]
        public string Name;
        /// <summary>
        /// Excluded from binary serialization, and it has no DataMember, so it is null after any
        /// deserialization.
        /// </summary>
        [System.NonSerialized]
        public DataColumn DC;

        public void SetDC(DataColumn dc)
        {
            DC = dc;
        }
    }

    /// <summary>
    /// Column Sorting list
    /// </summary>
    [System.Serializable]
	[DataContract]
    public sealed class SQLColumnSortList
    {
        [DataMember]
        private SQLColumnSort[] fColumns;
        public SQLColumnSort[] Columns
        {
            get
            {
                return fColumns;
            }
            set
            {
                fColumns = value;
            }
        }

        public string CustomInformation
        {
            get
            {
                return fCustomInformation;
            }
            set
            {
                fCustomInformation = value;
            }
        }

        [DataMember]
        private string fCustomInformation = "";
    }

    /// <summary>
    /// Column sort information
    /// </summary>
    [System.Serializable]
	[DataContract]
    public class SQLColumnSort
    {

        public SQLColumnSort(string columnName)
        {
            // The field initializer runs before this body, so Column already exists. DC stays
            // null.
            Column.Name = columnName;
        }

        public SQLColumnSort(DataColumn dataColumn)
        {
            // Only the DataColumn is set, and Name stays null. Such a sort loses all column
            // identity once serialized.
            DC = dataColumn;
        }
             
        [DataMember]
        private SQLColumn fColumn = new SQLColumn();
        public SQLColumn Column { get { return fColumn; } }

        /// <summary>
        /// Not serialized itself. It reads and writes the DC field of the wrapped SQLColumn.
        /// </summary>
        public DataColumn DC { get { return Column.DC; } set { Column.DC = value; } }

        /// <summary>
        /// SortType
        /// </summary>
        [DataMember]
		public SQLSortType SortType;
    }
}
