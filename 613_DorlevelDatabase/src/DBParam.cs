/*
 * Renders a parameter placeholder: "@" plus the field name on SQL Server and ":" plus it on
 * Oracle, so Id gives @Id or :Id.
 */
namespace Dorlevel.Database;


using System;


public sealed class DBParam : DBSQLStatement
{
    private String fField;

    public DBParam(String field)
    {
        fField = field;
    }

    public DBParam()
        : this("")
    {
    }

    protected override string GetMSSQL()
    {
        return "@" + fField;
    }

    protected override string GetOraSQL()
    {
        return ":" + fField;
    }
}
