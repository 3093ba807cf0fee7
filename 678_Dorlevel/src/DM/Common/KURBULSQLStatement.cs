/*
 * Builds query text that calls the KURBUL function in the current company's schema, with four
 * bound parameters: FXType, XDate, Conv and Opt. It supplies separate SQL Server and Oracle
 * variants to DBSQLStatement.
 */
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using System.Text;

using RCDBCoreLib = Dorlevel.Database.RCDBCoreLib;

namespace Dorlevel.DM.Common
{
    class KURBULSQLStatement : DBSQLStatement
    {
        protected override string GetMSSQL()
        {
            StringBuilder result = new StringBuilder("SELECT " + RCGlobals.Current.CurrentDB.CompanyName + '.');
            // On SQL Server the DBO owner must sit between the company name and the function name.
            result.Append("DBO.KURBUL");
            result.Append("( " + RCDBCoreLib.GetParam("FXType") + "," + RCDBCoreLib.GetParam("XDate") + "," + RCDBCoreLib.GetParam("Conv") + "," + RCDBCoreLib.GetParam("Opt") + ")");
            return result.ToString();
        }

        protected override string GetOraSQL()
        {
            StringBuilder result = new StringBuilder("SELECT " + RCGlobals.Current.CurrentDB.CompanyName + '.');
            result.Append("KURBUL");
            result.Append("( " + RCDBCoreLib.GetParam("FXType") + "," + RCDBCoreLib.GetParam("XDate") + "," + RCDBCoreLib.GetParam("Conv") + "," + RCDBCoreLib.GetParam("Opt") + ")");
            // Oracle cannot select a bare scalar expression, so the call is selected from DUAL.
            result.Append("FROM DUAL");
            return result.ToString();
        }
    }
}
