/*
 * Holds small structures used in query building: a DataTable paired with the columns chosen for
 * selection and an alias, a DataRelation that also carries a minimum cardinality, and the database
 * type that a query builder is created for. Their fields are internal, so code elsewhere in the
 * assembly can read them directly.
 */
using System.Collections.Generic;
using System.Data;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using System.Web;
using Dorlevel.Packages;


namespace Dorlevel.Database.SQLQuery
{
    public sealed class SQLTable
    {
        internal DataTable fDataTable;
        internal List<DataColumn> fDc = new List<DataColumn>();
        internal string fAlias;

        public SQLTable(DataTable dataTable)
        {
            this.fDataTable = dataTable;
        }

        public void AddColumn(DataColumn dc)
        {
            fDc.Add(dc);
        }

        /// <summary>
        /// Adds each column in order through the single-column overload. Duplicates are kept, and a
        /// null array throws NullReferenceException.
        /// </summary>
        public void AddColumn(DataColumn[] dc)
        {
            foreach (DataColumn dataColumn in dc)
            {
                AddColumn(dataColumn);
            }
        }

        public DataColumn[] SelectCols
        {
            // Returns a copy, so changing the array does not alter the selection list.
            get { return this.fDc.ToArray(); }
        }
    }
    public class RCDataRelation : DataRelation
    {
        public RCDataRelation(string relationName, DataColumn[] parentColumn, DataColumn[] childColumn, DataCardinality minCardinality)
            : base(relationName, parentColumn, childColumn)
        {
            this.fMinCardinality = minCardinality;
        }

        /// <summary>
        /// The constructors without a cardinality default to DataCardinality.Multiple, and every
        /// constructor chains into the first one.
        /// </summary>
        public RCDataRelation(string relationName, DataColumn[] parentColumn, DataColumn[] childColumn)
            : this(relationName, parentColumn, childColumn, DataCardinality.Multiple)
        {
        }

        /// <summary>
        /// The relation name is derived from the tables of the first parent column and the first
        /// child column, so both arrays need at least one element.
        /// </summary>
        public RCDataRelation(DataColumn[] parentColumn, DataColumn[] childColumn)
            : this(RCDBCoreLib.GetRelationName(parentColumn[0].Table, childColumn[0].Table), parentColumn, childColumn, DataCardinality.Multiple)
        {
        }

        public RCDataRelation(DataColumn[] parentColumn, DataColumn[] childColumn, DataCardinality minCardinality)
            : this(RCDBCoreLib.GetRelationName(parentColumn[0].Table, childColumn[0].Table), parentColumn, childColumn, minCardinality)
        {
        }

        internal DataCardinality fMinCardinality;
    }

    public partial class BaseQueryBuilder : Dorlevel.NECO.NECORoot, IRCDataBaseType
    {

        private DataBaseType fDBType;

        protected BaseQueryBuilder(DataBaseType dbType)
        {
            this.fDBType = dbType;
        }

        public bool XDALPSupport = false;

        public virtual void PrepareCommandSQL(IDbCommand command)
        {
            // Forwards to the two-argument overload with true as the second argument.
            PrepareCommandSQL(command, true);
        }

        public DataBaseType DatabaseType
        {
            get { return this.fDBType; }
        }
    }

}
