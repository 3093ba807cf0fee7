/*
 * Qualifies a table with its database. ("sales","orders") gives sales..orders on SQL Server, where
 * the empty part takes the default schema, and sales.orders on Oracle.
 */
namespace Dorlevel.Database;




public sealed class DBTableName : DBSQLStatement
{
    private string fTableName;
    private string fDBName;

    public DBTableName(string dbName, string tableName)
    {
        fDBName = dbName;
        fTableName = tableName;
    }

    protected override string GetMSSQL()
    {
        return fDBName + ".." + fTableName;
    }

    protected override string GetOraSQL()
    {
        return fDBName + "." + fTableName;
    }
}
