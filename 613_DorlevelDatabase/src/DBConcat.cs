/*
 * Renders the string concatenation operator for the current database: + for SQL Server, || for
 * Oracle.
 */
namespace Dorlevel.Database;




public sealed class DBConcat : DBSQLStatement
{
    #region implementation
    protected override string GetMSSQL()
    {
        return "+";
    }

    protected override string GetOraSQL()
    {
        return "||";
    } 
	#endregion
}
