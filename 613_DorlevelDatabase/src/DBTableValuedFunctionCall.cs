/*
 * Renders a call to a row-returning function: SQL Server uses it as given, and Oracle wraps it in
 * TABLE() so it can be queried as a table.
 */
namespace Dorlevel.Database;


using System;


public sealed class DBTableValuedFunctionCall : DBSQLStatement
{
    private String fFuncCall;

    public DBTableValuedFunctionCall(String functionCall)
    {
        fFuncCall = functionCall;
    }

    protected override string GetMSSQL()
    {
        return fFuncCall;
    }

    protected override string GetOraSQL()
    {
        return "TABLE(" + fFuncCall + ")" ;
    }
}
