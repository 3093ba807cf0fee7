/*
 * Renders the month of a column: MONTH(col) on SQL Server, which returns a number, and TO_CHAR
 * with format MM on Oracle, which returns text.
 */
namespace Dorlevel.Database;


using System;


public sealed class DBMonth : DBSQLStatement
{
    private String fColName;

    public DBMonth(String colName)
    {
        fColName = colName;
    }

    protected override string GetMSSQL()
    {
        return "MONTH(" + fColName + ")";
    }

    protected override string GetOraSQL()
    {
        return "TO_CHAR(" + fColName + "," + RCDBCoreLib.DBStrVal("MM") + ")";
    }
}
