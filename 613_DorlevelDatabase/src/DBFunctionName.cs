/*
 * Qualifies a function name for the current database: SQL Server gets the dbo schema prefix, while
 * Oracle keeps the name as given.
 */
namespace Dorlevel.Database;


using System;


public sealed class DBFunctionName : DBSQLStatement
{
    private String fFuncName;

    public DBFunctionName(String functionName)
    {
        fFuncName = functionName;
    }

    protected override string GetMSSQL()
    {
        return "dbo." + fFuncName;
    }

    protected override string GetOraSQL()
    {
        return fFuncName;
    }
}
