/*
 * Reads the active ISLETME_KODU rows and, for one chosen code, its active branch rows, and
 * supplies the caption; the login checks come from BaseLoginBLL. Each public method opens a
 * private DBConnection and runs one query on a table whose name is resolved for the given company.
 * The connection is disposed once the filled DataTable is returned.
 */
namespace Dorlevel.BLL.Core.Login
{
    using Dorlevel.BLL.Login;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    public class CoreLoginBLL : BaseLoginBLL
    {
        /// <summary>
        /// Private query helper; each call builds its SQL text and hands it to the inherited Fill.
        /// </summary>
        private class DBConnection : NECOBasicDM
        {
            public DataTable GetEntity(string CompName)
            {
                StringBuilder sbSQL = new StringBuilder("SELECT ISLETME_KODU, ADI FROM " + RCDBCoreLib.GetXDBTableName(CompName, "TBLISLETMELER"));
                // Rows with negative codes are excluded, and results are sorted by code.
                sbSQL.Append(" WHERE ISLETME_KODU > -1");
                sbSQL.Append(" AND AKTIF='E' ORDER BY ISLETME_KODU");
                return base.Fill(sbSQL.ToString());
            }
            public DataTable GetBranch(string CompName, int FIsletme)
            {
                StringBuilder sb = new StringBuilder("SELECT SUBE_KODU, UNVAN, MERKEZMI FROM " + RCDBCoreLib.GetXDBTableName(CompName, "TBLSUBELER"));
                sb.Append(" WHERE SUBE_KODU > -1 AND");
                sb.Append(" AKTIF = 'E' AND ");
                // The placeholder from GetParam is matched by name to the FENTITYCODE parameter
                // added below, so FIsletme is bound rather than pasted into the SQL.
                sb.Append(" ISLETME_KODU = " + RCDBCoreLib.GetParam("FENTITYCODE"));
                sb.Append(" ORDER BY SUBE_KODU");

                List<BasicDBParameter> pars = new List<BasicDBParameter>();
                pars.Add(new BasicDBParameter { Name = "FENTITYCODE", Value = FIsletme, NativeType = typeof(int) });
                return base.Fill(sb.ToString(), pars.ToArray());
            }
        }

        public override string GetCaption()
        {
            return "Temelset Bağlantı Ekranı";
        }

        public DataTable GetEntities(string CompName)
        {
            // The using block disposes the connection after GetEntity returns its already filled
            // table.
            using (DBConnection dbCon = new DBConnection())
            {
                return dbCon.GetEntity(CompName);
            }
        }

        public DataTable GetBranches(string CompName, int EntityCode)
        {
            using (DBConnection dbCon = new DBConnection())
            {
                return dbCon.GetBranch(CompName, EntityCode);
            }
        }

    }
}
