/*
 * Renders a derived-table alias per dialect: for the name T, MSSQL gets "AS T" and Oracle just
 * "T".
 */
namespace Dorlevel.Database
{
    public sealed class DBInnerQueryAlias : DBSQLStatement
    {
        private string fTableName;

        public DBInnerQueryAlias(string tableName)
        {
            fTableName = tableName;
        }

        protected override string GetMSSQL()
        {
            return "AS " + fTableName;
        }

        protected override string GetOraSQL()
        {
            return fTableName;
        }
    }
}
