using System.Data;
using Dorlevel.Core;

namespace Dorlevel.Database.SQLQuery
{
    public partial class BaseQueryBuilder
    {
        /// <summary>
        /// Table name with its alias as written in a FROM clause of this builder's database type.
        /// </summary>
        protected virtual string GetTableName(string tableName, string alias)
        {
            return SQLUtils.GetTableName(DatabaseType, tableName, alias);
        }

        /// <summary>
        /// Limits a finished query to the row limit; builders that limit rows inside the query
        /// itself leave it unchanged.
        /// </summary>
        protected virtual string GetSQLForMaxRecord(string sql)
        {
            return sql;
        }

        /// <summary>
        /// Writes the query into command. Each builder for a database type writes its own SQL.
        /// </summary>
        public virtual void PrepareCommandSQL(IDbCommand command, bool useOrderBy)
        {
            RCCoreLib.RaiseErr(this, typeof(RCException<BaseQueryBuilder>), "Query builder has no SQL for database type " + DatabaseType.ToString());
        }
    }
}
