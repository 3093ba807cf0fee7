/*
 * Renders a table reference with the MSSQL NOLOCK hint, e.g. "Orders WITH(NOLOCK) " on MSSQL and
 * "Orders " on Oracle; the parameterless constructor yields the hint alone.
 */
namespace Dorlevel.Database
{
    public sealed class DBNoLock : DBSQLStatement
    {
        string tblname;

        public DBNoLock()
        {
            tblname = string.Empty;
        }

        public DBNoLock(string fromtbl)
        {
            tblname = fromtbl;
        }

        protected override string GetMSSQL()
        {
            return tblname + " WITH(NOLOCK) ";
        }

        protected override string GetOraSQL()
        {
            return tblname + " ";
        }
    }
}
