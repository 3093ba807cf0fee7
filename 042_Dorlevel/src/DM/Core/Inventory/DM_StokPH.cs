/*
 * Reads stock figures for one item from the STOKPH table, and every query filters on DEPO_KODU =
 * 0. GetItemInfoDataTable returns one branch's stored totals together with three computed
 * differences. GetItemIOInfo sums the in and out quantities and amounts, either for one branch or
 * across all branches, and the two public wrappers choose between these. Both methods put
 * placeholders from RCDBCoreLib.GetParam into the SQL text, bind values under the same names with
 * AddParameter, and run the command through Fill.
 */
using System;
using System.Data;
using System.Text;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Forerunner;

namespace Dorlevel.DM.Core.Inventory
{
    /// <summary>
    /// TblStokPH class: The WFDM of the TblStokPH business object.
    /// </summary>
    public abstract class TblStokPHDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblStokPHDAL
    {
    }

    /// <summary>
    /// StokPH class: The data model for StokPH.
    /// </summary>
    public class StokPHDM : TblStokPHDM<StokPHDAL>
    {
        public DataTable GetItemInfoDataTable(short branchCode, string itemCode)
        {
            using (var cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                var strSQL = new StringBuilder();
                // The differences are computed in SQL. For example, TOP_GIRIS_MIK 100 and
                // TOP_CIKIS_MIK 40 give TOPBAK 60, and MUSBAK and SATBAK are worked out the same
                // way.
                strSQL.Append("SELECT TOP_GIRIS_MIK, TOP_CIKIS_MIK, (TOP_GIRIS_MIK-TOP_CIKIS_MIK) TOPBAK,TOP_GIRIS_TUT,");
                strSQL.Append("TOP_CIKIS_TUT, SON_GIR_NET_FIAT, SON_GIR_BR_FIAT, STOK_DAGITIM, MUS_TOP_SIPARIS,");
                strSQL.Append("MUS_TOP_TESLIM, (MUS_TOP_SIPARIS-MUS_TOP_TESLIM) MUSBAK, SAT_TOP_SIPARIS,");
                strSQL.Append("SAT_TOP_TESLIM, (SAT_TOP_SIPARIS-SAT_TOP_TESLIM) SATBAK, YOLMIK ");
                strSQL.Append("FROM STOKPH WHERE");
                // The placeholder names BRANCHCODE and ITEMCODE must match the names bound with
                // AddParameter below.
                strSQL.Append(string.Format("(SUBE_KODU = {0}) AND", RCDBCoreLib.GetParam("BRANCHCODE")));
                strSQL.Append(string.Format("(STOK_KODU = {0}) AND", RCDBCoreLib.GetParam("ITEMCODE")));
                strSQL.Append(string.Format("(DEPO_KODU = 0)"));
                cmd.CommandText = strSQL.ToString();
                cmd.AddParameter("BRANCHCODE", DbType.Int16, branchCode);
                cmd.AddParameter("ITEMCODE", DbType.String, itemCode);

                return Fill(cmd);
            }
        }

        private DataTable GetItemIOInfo(string itemCode, short branchCode, bool allBranches)
        {
            using (var cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                var strSQL = new StringBuilder();
                strSQL.Append("SELECT SUM(TOP_GIRIS_MIK) TOP_GIRIS_MIK, SUM(TOP_GIRIS_TUT) TOP_GIRIS_TUT,");
                strSQL.Append("SUM(TOP_CIKIS_MIK) TOP_CIKIS_MIK, SUM(TOP_CIKIS_TUT) TOP_CIKIS_TUT,");
                // These are aggregates with no GROUP BY, so the result is a single row of sums
                // over every matching row. When no rows match, the sums come back as NULL.
                strSQL.Append("SUM(TOP_GIRIS_MIK-TOP_CIKIS_MIK) STOKBAK ");
                strSQL.Append("FROM STOKPH WHERE ");
                // When allBranches is true, the branch condition is left out and branchCode is
                // ignored.
                if (!allBranches)
                    strSQL.Append(string.Format("(SUBE_KODU = {0}) AND ", RCDBCoreLib.GetParam("BRANCHCODE")));
                strSQL.Append(string.Format("(STOK_KODU = {0}) AND ", RCDBCoreLib.GetParam("ITEMCODE")));
                strSQL.Append(string.Format("(DEPO_KODU = 0)"));

                using (var bridge = new FrBridgeGlobal())
                {
                    RCFRBridge.IGV RCBasisInFR = bridge.RCBasisClass as RCFRBridge.IGV;
                    // When the VariantConfiguratorSystem flag is set, only rows whose YAPKOD is
                    // NULL are counted. This condition is appended after DEPO_KODU, which is why
                    // it starts with AND.
                    if (RCBasisInFR.VariantConfiguratorSystem)
                    {
                        strSQL.Append(" AND (YAPKOD IS NULL)");
                    }
                }

                cmd.CommandText = strSQL.ToString();

                // The branch parameter is bound only when its placeholder was written, so this
                // check must stay in step with the one above.
                if (!allBranches)
                    cmd.AddParameter("BRANCHCODE", DbType.Int16, branchCode);
                cmd.AddParameter("ITEMCODE", DbType.String, itemCode);

                return Fill(cmd);
            }
        }

        public DataTable GetItemIOInfoByBranch(string itemCode, short branchCode)
        {
            return GetItemIOInfo(itemCode, branchCode, false);
        }

        public DataTable GetItemIOInfoByAllBranch(string itemCode)
        {
            // The -1 is never bound, because allBranches is true.
            return GetItemIOInfo(itemCode, -1, true);
        }
    }
}
