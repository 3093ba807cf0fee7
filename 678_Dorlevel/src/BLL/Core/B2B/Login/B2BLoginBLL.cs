/*
 * Handles two B2B login tasks. CheckLogin opens a client database session for the logon, hands the
 * credential check to CoreLoginBLL and disposes both when it returns. GetBranches creates a
 * DBConnection for each call. That class builds a parameterized SELECT over the company's branch
 * table, keeping active rows whose code is in the given list, and returns the filled DataTable. It
 * returns null when the list is empty or the company name has disallowed characters.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.Catalog;
using Dorlevel.BLL.Core.Login;
using Dorlevel.Core;
using Dorlevel.BLL.Core.Common;
using Dorlevel.Packages.Globals;
using Dorlevel.Database.SQLQuery;
using System.Text;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;


namespace Dorlevel.BLL.Core.B2B.Login
{
    internal class DBConnection : NECOBasicDM
    {

        /// <param name="Company"></param>
        /// <param name="BranchCodes"></param>
        public DataTable GetBranches(string Company, short[] BranchCodes)
        {
            // An empty array returns null rather than an empty table, so the SQL never ends up
            // with an empty IN (). A null array throws here.
            if (BranchCodes.Length < 1) return null;

            // The company name goes into the table name by concatenation, not as a parameter, so
            // any character other than a letter, digit or underscore ends the call with null. A
            // null or empty company skips this check.
            if (!string.IsNullOrEmpty(Company) && !Company.All(ch => char.IsLetterOrDigit(ch) || ch == '_')) return null;

            StringBuilder sbSqlQuery = new StringBuilder("SELECT SUBE_KODU, UNVAN FROM " + RCDBCoreLib.GetXDBTableName(Company, "TBLSUBELER"));

            sbSqlQuery.Append(" WHERE SUBE_KODU > -1 AND");
            sbSqlQuery.Append(" AKTIF = 'E' AND ");
            sbSqlQuery.Append(" SUBE_KODU IN (");

            // Placeholders are written from the highest index down to 1, each followed by a comma,
            // and BRANCHCODE0 then closes the list without a trailing comma. Three codes give
            // BRANCHCODE2 , BRANCHCODE1 , BRANCHCODE0 ).
            for (int i = BranchCodes.Length - 1; i > 0; i--)
                sbSqlQuery.Append(RCDBCoreLib.GetParam("BRANCHCODE" + i.ToString()) + " , ");

            sbSqlQuery.Append(RCDBCoreLib.GetParam("BRANCHCODE0") + " ) ");
            sbSqlQuery.Append(" ORDER BY SUBE_KODU");

            List<BasicDBParameter> parms = new List<BasicDBParameter>();
            // Adds one parameter per code, with names that match the placeholders written above
            // one for one. Each short value is declared with int as its native type.
            for (int i = BranchCodes.Length - 1; i >= 0; i--)
            {
                parms.Add(new BasicDBParameter()
                {
                    Name = "BRANCHCODE" + i.ToString(),
                    Value = BranchCodes[i],
                    NativeType = typeof(int)
                });
            }

            // Fill runs the finished SQL with the parameter array and returns the result as a
            // DataTable.
            return Fill(sbSqlQuery.ToString(), parms.ToArray());
        }
    }





    public class B2BLoginBLL : DRAVEVIA
    {

        public LoginInfoDAL CheckLogin(LogonDetail LogonDetail, string UserName, string Password)
        {
            // The client session stays open only while the core check runs and is disposed before
            // the result reaches the caller.
            using (ClientDBSession.CheckClientDBSession(LogonDetail, true))
            {
                using (CoreLoginBLL CoreLoginBLL = new CoreLoginBLL())
                {
                    return CoreLoginBLL.CheckLogin(LogonDetail, UserName, Password);
                }

            }
        }

        /// <param name="Company"></param>
        /// <param name="BranchCodes"></param>
        public DataTable GetBranches(string Company, short[] BranchCodes)
        {
            // Each call makes and disposes its own DBConnection, so no connection state carries
            // over between calls.
            using (DBConnection DB = new DBConnection())
            {
                return DB.GetBranches(Company, BranchCodes);
            }
        }
    }
}
