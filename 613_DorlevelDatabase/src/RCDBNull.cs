/*
 * Renders a null replacement: ISNULL(field,value) on SQL Server and NVL(field,value) on Oracle,
 * with both arguments inserted as raw SQL text.
 */
namespace Dorlevel.Database;




public sealed class RCDBNull : DBSQLStatement
{
    private string fField;
    private string fValue;

    public RCDBNull(string field, string value)
    {
        fField = field;
        fValue = value;
    }

    protected override string GetMSSQL()
    {
        return ("ISNULL(" + fField + "," + fValue + ")");
    }

    protected override string GetOraSQL()
    {
        return ("NVL(" + fField + "," + fValue + ")");
    }
}
