/*
 * Builds the aggregate queries behind four check and promissory-note charts and returns each
 * result as a DataTable. GetDataTable picks one of four private builders by exact chart name. Each
 * builder resolves the physical table from the input's table-name value, keeps only rows with
 * status 'B', appends the user's customer filter from GetCustomerFilter, adds optional
 * payment-date bounds as bound parameters, and runs the SQL through the inherited Fill. Two
 * builders group by the month of SC_ODETRH and two by SC_YERI, and within each pair one counts
 * rows while the other sums TUTAR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.BLL.Core.B2B.Common;
using Dorlevel.DAL.Common;
using Dorlevel.Core;
using Dorlevel.Database;
using System.Transactions;

namespace Dorlevel.DM.Core.B2B.Reports
{
    /// <summary>
    /// Çek/Senet Grafiği (Özet) 
    /// </summary>
    public class CheckpNoteGraphicDM : NECOBasicDM
    {
        /// <summary>
        /// Turns the user's customer restriction on column SC_VERENK into a WHERE fragment. Every
        /// caller already has a WHERE clause, so a non-empty filter is prefixed with AND, and an
        /// empty filter gives an empty string that leaves the query unchanged.
        /// </summary>
        private string GetCustomerFilter(string tableName)
        {
            string workingString = B2BCommonBLL.GetUserFilterSQL(tableName, "SC_VERENK", EnetFilterType.CustomerFilter);
            string sqlString = string.Empty;
            if (!(workingString.Equals(string.Empty)))
            {
                sqlString = " AND " + workingString;
            }
            return sqlString;
        }

        /// <summary>
        /// Çek/Senet sorgu sonucu dönen DataTable
        /// </summary>
        public DataTable GetDataTable(IDOfCheckPromissoryNoteGraphic idCheckpNGraphic, string chartName)
        {
            // Stays null when chartName matches none of the four names, so callers get null rather
            // than an empty table; the match is exact and case-sensitive.
            DataTable dtCheckpNGraphic = null;

            if (chartName.Equals("MonthlyCheckpNoteNumber"))
            {
                dtCheckpNGraphic = GetDtOfMonthlyCheckpNoteNumber(idCheckpNGraphic);
            }

            if (chartName.Equals("MonthlyAmount"))
            {
                dtCheckpNGraphic = GetDtOfMonthlyAmount(idCheckpNGraphic);
            }

            if (chartName.Equals("CheckpNoteNumberOnPlace"))
            {
                dtCheckpNGraphic = GetDtOfCheckpNoteNumberOnPlace(idCheckpNGraphic);
            }
            if (chartName.Equals("AmountOnPlace"))
            {
                dtCheckpNGraphic = GetDtOfAmountOnPlace(idCheckpNGraphic);
            }

            return dtCheckpNGraphic;
        }

        /// <summary>
        /// Aylara göre çek/senet sayısı
        /// </summary>
        private DataTable GetDtOfMonthlyCheckpNoteNumber(IDOfCheckPromissoryNoteGraphic idCheckpNGraphic)
        {
            /*Bu kısımda çek - senet bilgileri veri tabanından çekilir.
             * Çekilen bilgileri döndürmek için de DataTable kullanılıyor.
             * Gelen - Giden Çek/Senettilerden B harfine yani Bankadakilerden çekilir. */
            StringBuilder sbSql = new StringBuilder("");
            DataTable dtCheckpNGraphic = new DataTable("dtCheckpNGraphic");
            List<BasicDBParameter> lstDBParam = new List<BasicDBParameter>();
            // Resolves the table to query from the input's table-name value; the name is
            // concatenated into the SQL text, not bound as a parameter.
            String mstrTableName = new DBCheckPromissoryNoteGraphicTblName(idCheckpNGraphic.CheckPNoteGraphicTblName).ObjectValue;

            // RCDBCoreLib.Month builds the month expression, and the same expression is repeated
            // in GROUP BY and ORDER BY, so each distinct month value gives one row and the rows
            // come back in month order.
            sbSql.Append("SELECT " + RCDBCoreLib.Month("SC_ODETRH") + "AY");
            sbSql.Append(" ,COUNT(*) MIKTAR");
            sbSql.Append(" FROM " + mstrTableName);
            // Every filter appended after this line starts with AND, so each of them depends on
            // this WHERE clause being present.
            sbSql.Append(" WHERE SC_SONDUR='B' ");
            sbSql.Append(GetCustomerFilter(mstrTableName));
            // A bound is added only when it is assigned, and each placeholder is added together
            // with its parameter, so the SQL and the parameter array always match. With only a
            // lower bound set, the query has one placeholder and Fill gets one parameter; with
            // neither bound set, Fill gets an empty array. Both bounds are inclusive.
            if (RCCoreLib.Assigned(idCheckpNGraphic.DateLowerBound))
            {
                sbSql.Append(" AND SC_ODETRH >= " + RCDBCoreLib.GetParam("DATELOWERBOUND"));
                lstDBParam.Add(new BasicDBParameter { Name = "DATELOWERBOUND", NativeType = typeof(DateTime), Value = idCheckpNGraphic.DateLowerBound });
            }

            if (RCCoreLib.Assigned(idCheckpNGraphic.DateUpperBound))
            {
                sbSql.Append(" AND SC_ODETRH <= " + RCDBCoreLib.GetParam("DATEUPPERBOUND"));
                lstDBParam.Add(new BasicDBParameter { Name = "DATEUPPERBOUND", NativeType = typeof(DateTime), Value = idCheckpNGraphic.DateUpperBound });
            }
            sbSql.Append(" GROUP BY " + RCDBCoreLib.Month("SC_ODETRH"));
            sbSql.Append(" ORDER BY " + RCDBCoreLib.Month("SC_ODETRH"));
            // Fill runs the SQL with the collected parameters, and the table it returns is what
            // this method returns.
            dtCheckpNGraphic = Fill(sbSql.ToString(), lstDBParam.ToArray());
            return dtCheckpNGraphic;
        }

        /// <summary>
        /// Aylara göre çek/senet tutarları
        /// </summary>
        private DataTable GetDtOfMonthlyAmount(IDOfCheckPromissoryNoteGraphic idCheckpNGraphic)
        {
            /*Bu kısımda çek - senet bilgileri veri tabanından çekilir.
            * Çekilen bilgileri döndürmek için de DataTable kullanılıyor.
            * Gelen - Giden Çek/Senettilerden B harfine yani Bankadakilerden çekilir. */
            StringBuilder sbSql = new StringBuilder("");
            DataTable dtCheckpNGraphic = new DataTable("dtCheckpNGraphic");
            List<BasicDBParameter> lstDBParam = new List<BasicDBParameter>();
            String mstrTableName = new DBCheckPromissoryNoteGraphicTblName(idCheckpNGraphic.CheckPNoteGraphicTblName).ObjectValue;

            sbSql.Append("SELECT " + RCDBCoreLib.Month("SC_ODETRH") + "AY");
            // This is the monthly count query except that it sums TUTAR for each month instead of
            // counting rows.
            sbSql.Append(" ,SUM(TUTAR)TUTAR");
            sbSql.Append(" FROM " + mstrTableName);
            sbSql.Append(" WHERE SC_SONDUR='B' ");
            sbSql.Append(GetCustomerFilter(mstrTableName));
            if (RCCoreLib.Assigned(idCheckpNGraphic.DateLowerBound))
            {
                sbSql.Append(" AND SC_ODETRH >= " + RCDBCoreLib.GetParam("DATELOWERBOUND"));
                lstDBParam.Add(new BasicDBParameter { Name = "DATELOWERBOUND", NativeType = typeof(DateTime), Value = idCheckpNGraphic.DateLowerBound });

            }

            if (RCCoreLib.Assigned(idCheckpNGraphic.DateUpperBound))
            {
                sbSql.Append(" AND SC_ODETRH <= " + RCDBCoreLib.GetParam("DATEUPPERBOUND"));
                lstDBParam.Add(new BasicDBParameter { Name = "DATEUPPERBOUND", NativeType = typeof(DateTime), Value = idCheckpNGraphic.DateUpperBound });
            }
            sbSql.Append(" GROUP BY " + RCDBCoreLib.Month("SC_ODETRH"));
            sbSql.Append(" ORDER BY " + RCDBCoreLib.Month("SC_ODETRH"));
            dtCheckpNGraphic = Fill(sbSql.ToString(), lstDBParam.ToArray());
            return dtCheckpNGraphic;
        }

        /// <summary>
        /// Yerine göre çek/senet sayısı
        /// </summary>
        private DataTable GetDtOfCheckpNoteNumberOnPlace(IDOfCheckPromissoryNoteGraphic idCheckpNGraphic)
        {
            /*Bu kısımda çek - senet bilgileri veri tabanından çekilir.
           * Çekilen bilgileri döndürmek için de DataTable kullanılıyor.
           * Gelen - Giden Çek/Senettilerden B harfine yani Bankadakilerden çekilir. */
            StringBuilder sbSql = new StringBuilder("");
            DataTable dtCheckpNGraphic = new DataTable("dtCheckpNGraphic");
            List<BasicDBParameter> lstDBParam = new List<BasicDBParameter>();
            String mstrTableName = new DBCheckPromissoryNoteGraphicTblName(idCheckpNGraphic.CheckPNoteGraphicTblName).ObjectValue;

            // Groups by SC_YERI instead of by month; the date bounds still filter on SC_ODETRH, so
            // the chosen period decides which notes count toward each place.
            sbSql.Append("SELECT SC_YERI");
            sbSql.Append(" ,COUNT(*) MIKTAR");
            sbSql.Append(" FROM " + mstrTableName);
            sbSql.Append(" WHERE SC_SONDUR='B' ");
            sbSql.Append(GetCustomerFilter(mstrTableName));
            if (RCCoreLib.Assigned(idCheckpNGraphic.DateLowerBound))
            {
                sbSql.Append(" AND SC_ODETRH >= " + RCDBCoreLib.GetParam("DATELOWERBOUND"));
                lstDBParam.Add(new BasicDBParameter { Name = "DATELOWERBOUND", NativeType = typeof(DateTime), Value = idCheckpNGraphic.DateLowerBound });
            }

            if (RCCoreLib.Assigned(idCheckpNGraphic.DateUpperBound))
            {
                sbSql.Append(" AND SC_ODETRH <= " + RCDBCoreLib.GetParam("DATEUPPERBOUND"));
                lstDBParam.Add(new BasicDBParameter { Name = "DATEUPPERBOUND", NativeType = typeof(DateTime), Value = idCheckpNGraphic.DateUpperBound });
            }
            // Grouping and sorting on the same column give one row per place, in place order.
            sbSql.Append(" GROUP BY SC_YERI");
            sbSql.Append(" ORDER BY SC_YERI");
            dtCheckpNGraphic = Fill(sbSql.ToString(), lstDBParam.ToArray());
            return dtCheckpNGraphic;
        }

        /// <summary>
        /// Yerine göre çek/senet tutarları
        /// </summary>
        private DataTable GetDtOfAmountOnPlace(IDOfCheckPromissoryNoteGraphic idCheckpNGraphic)
        {
            /*Bu kısımda çek - senet bilgileri veri tabanından çekilir.
           * Çekilen bilgileri döndürmek için de DataTable kullanılıyor.
           * Gelen - Giden Çek/Senettilerden B harfine yani Bankadakilerden çekilir. */
            StringBuilder sbSql = new StringBuilder("");
            DataTable dtCheckpNGraphic = new DataTable("dtCheckpNGraphic");
            List<BasicDBParameter> lstDBParam = new List<BasicDBParameter>();
            String mstrTableName = new DBCheckPromissoryNoteGraphicTblName(idCheckpNGraphic.CheckPNoteGraphicTblName).ObjectValue;

            sbSql.Append("SELECT SC_YERI");
            // Sums TUTAR for each SC_YERI, with the same filtering as
            // GetDtOfCheckpNoteNumberOnPlace.
            sbSql.Append(" ,SUM(TUTAR) TUTAR");
            sbSql.Append(" FROM " + mstrTableName);
            sbSql.Append(" WHERE SC_SONDUR='B' ");
            sbSql.Append(GetCustomerFilter(mstrTableName));
            if (RCCoreLib.Assigned(idCheckpNGraphic.DateLowerBound))
            {
                sbSql.Append(" AND SC_ODETRH >= " + RCDBCoreLib.GetParam("DATELOWERBOUND"));
                lstDBParam.Add(new BasicDBParameter { Name = "DATELOWERBOUND", NativeType = typeof(DateTime), Value = idCheckpNGraphic.DateLowerBound });
            }

            if (RCCoreLib.Assigned(idCheckpNGraphic.DateUpperBound))
            {
                sbSql.Append(" AND SC_ODETRH <= " + RCDBCoreLib.GetParam("DATEUPPERBOUND"));
                lstDBParam.Add(new BasicDBParameter { Name = "DATEUPPERBOUND", NativeType = typeof(DateTime), Value = idCheckpNGraphic.DateUpperBound });
            }
            sbSql.Append(" GROUP BY SC_YERI");
            sbSql.Append(" ORDER BY SC_YERI");
            dtCheckpNGraphic = Fill(sbSql.ToString(), lstDBParam.ToArray());
            return dtCheckpNGraphic;
        }
    }
}
