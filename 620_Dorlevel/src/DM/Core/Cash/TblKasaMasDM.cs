/*
 * Shared data manager for cash desk master records (KASAMAS), generic over the record type so that
 * KasaMasDM, KasaMasEkrDM and KasaMasGridDM can reuse it. It looks desks up by code, records day
 * closings and computes balances from the cash movements in KASA. DoDayClosing and the two balance
 * queries share state: the date and amounts written to KSSONDEV_D, KSSONDEV_T and KSSONDEV_DOVIZ
 * are the starting point for every balance, and only movements dated after that closing date are
 * summed. It also fetches a single desk record and provides the code check that ICodeIdOperation
 * requires.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.Cash
{
    public abstract class TblKasaMasDM<gtDAL> : WFDM<gtDAL>, ICodeIdOperation where gtDAL : TblKasaMasDAL
    {
        public gtDAL GetCashInfo(string CashCode)
        {
            return fillByPKValues(CashCode);
        }

        public string GetCashName(string CashCode)
        {
            // Uses the same primary-key lookup as GetCashInfo but returns only CashMasterName.
            return fillByPKValues(CashCode).CashMasterName;
        }

        /// <summary>
        /// Stores a day closing for one desk: the closing date plus the local and foreign-currency
        /// amounts carried forward. Later balance queries start from these amounts and count only
        /// movements dated after ClosingDate. A code that matches no desk updates no row and raises
        /// no error.
        /// </summary>
        public void DoDayClosing(string CashCode, DateTime ClosingDate, double ClosingAmount, double ClosingFXAmount)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                StringBuilder sqlStr = new StringBuilder();

                sqlStr.AppendLine("UPDATE KASAMAS");
                sqlStr.AppendLine("SET");
                sqlStr.AppendLine("KSSONDEV_D = " + RCDBCoreLib.GetParam("KSSONDEV_D"));
                sqlStr.Append(",");
                sqlStr.AppendLine("KSSONDEV_T = " + RCDBCoreLib.GetParam("KSSONDEV_T"));
                sqlStr.Append(",");
                sqlStr.AppendLine("KSSONDEV_DOVIZ = " + RCDBCoreLib.GetParam("KSSONDEV_DOVIZ"));
                sqlStr.AppendLine("WHERE");
                sqlStr.AppendLine("KSMAS_KOD = " + RCDBCoreLib.GetParam("KSMAS_KOD"));
                cmd.CommandText = sqlStr.ToString();

                // The time part is stripped so the stored closing covers a whole day. Because the
                // balance queries test TARIH > KSSONDEV_D, movements dated on the closing day
                // itself belong to the closed period.
                cmd.AddParameter("KSSONDEV_D", DbType.DateTime, ClosingDate.Date);
                cmd.AddParameter("KSSONDEV_T", DbType.Double, ClosingAmount);
                cmd.AddParameter("KSSONDEV_DOVIZ", DbType.Double, ClosingFXAmount);
                // Parameter names match the GetParam placeholders built into the statement above.
                cmd.AddParameter("KSMAS_KOD", DbType.String, CashCode);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns one row for the given desk with its receipts, payments and balances in local and
        /// foreign currency as of CurrentDate. Each figure is a correlated subquery over KASA,
        /// limited to that desk and to dates after its last closing up to CurrentDate. The
        /// carried-over closing amount is added on the receipt side only. An unknown code gives an
        /// empty table.
        /// </summary>
        public DataTable GetCashBalanceInfo(string CashCode, DateTime CurrentDate)
        {
            StringBuilder sqlStr = new StringBuilder(string.Empty);
            sqlStr.AppendLine("SELECT ");
            sqlStr.AppendLine("KSMAS_KOD,");
            sqlStr.AppendLine("(");
            sqlStr.AppendLine("SELECT " + RCDBCoreLib.GetDBNullKey("SUM(TUTAR)",DbType.Double) + "+" + RCDBCoreLib.GetDBNullKey("KSSONDEV_T",DbType.Double) + " FROM KASA ");
            // Rows with IO 'G' count as receipts here and rows with IO 'C' count as payments
            // below. The window is open at KSSONDEV_D and closed at CURRENTDATE, so a CurrentDate
            // on or before the last closing matches no movements.
            sqlStr.AppendLine("WHERE TARIH > KSSONDEV_D AND IO = 'G' AND KASA.KSMAS_KOD = KASAMAS.KSMAS_KOD");
            sqlStr.AppendLine("AND TARIH <= " + RCDBCoreLib.GetParam("CURRENTDATE"));
            sqlStr.AppendLine(") KASAGELIR,");
            sqlStr.AppendLine("(");
            sqlStr.AppendLine("SELECT " + RCDBCoreLib.GetDBNullKey("SUM(DOVIZTUT)", DbType.Double) + "+" + RCDBCoreLib.GetDBNullKey("KSSONDEV_DOVIZ", DbType.Double) + " FROM KASA ");
            sqlStr.AppendLine("WHERE TARIH > KSSONDEV_D AND IO = 'G' AND KASA.KSMAS_KOD = KASAMAS.KSMAS_KOD");
            sqlStr.AppendLine("AND TARIH <= " + RCDBCoreLib.GetParam("CURRENTDATE"));
            sqlStr.AppendLine(") KASADOVGELIR,");
            sqlStr.AppendLine("(");
            sqlStr.AppendLine("SELECT " + RCDBCoreLib.GetDBNullKey("SUM(TUTAR)",DbType.Double) + " FROM KASA ");
            sqlStr.AppendLine("WHERE TARIH > KSSONDEV_D AND IO = 'C' AND KASA.KSMAS_KOD = KASAMAS.KSMAS_KOD");
            sqlStr.AppendLine("AND TARIH <= " + RCDBCoreLib.GetParam("CURRENTDATE"));
            sqlStr.AppendLine(") KASAGIDER,");
            sqlStr.AppendLine("(");
            sqlStr.AppendLine("SELECT " + RCDBCoreLib.GetDBNullKey("SUM(DOVIZTUT)", DbType.Double) + " FROM KASA ");
            sqlStr.AppendLine("WHERE TARIH > KSSONDEV_D AND IO = 'C' AND KASA.KSMAS_KOD = KASAMAS.KSMAS_KOD");
            sqlStr.AppendLine("AND TARIH <= " + RCDBCoreLib.GetParam("CURRENTDATE"));
            sqlStr.AppendLine(") KASADOVGIDER");
            sqlStr.AppendLine("FROM");
            sqlStr.AppendLine("KASAMAS");
            sqlStr.AppendLine("WHERE KASAMAS.KSMAS_KOD = " + RCDBCoreLib.GetParam("CASHCODE"));
            sqlStr.AppendLine("ORDER BY KSMAS_KOD");

            List<BasicDBParameter> parameterList = new List<BasicDBParameter>();

            BasicDBParameter p = new BasicDBParameter();
            p.Name = "CASHCODE";
            p.Value = CashCode;
            p.NativeType = typeof(string);
            parameterList.Add(p);

            BasicDBParameter p1 = new BasicDBParameter();
            p1.Name = "CURRENTDATE";
            // Only the date part is passed, which matches how DoDayClosing stores closing dates.
            p1.Value = CurrentDate.Date;
            p1.NativeType = typeof(DateTime);
            parameterList.Add(p1);

            DataTable rootDT = Fill(sqlStr.ToString(), parameterList.ToArray());

            // The balance columns are added after Fill because the query returns only the four
            // sums.
            rootDT.Columns.Add("BAKIYE", typeof(double));
            rootDT.Columns.Add("DOVBAKIYE", typeof(double));

            foreach (DataRow dr in rootDT.Rows)
            {
                // Example: a closing amount of 100, receipts of 50 and 30 and one payment of 20
                // give KASAGELIR 180, KASAGIDER 20 and BAKIYE 160. DOVBAKIYE follows the same
                // steps using DOVIZTUT and KSSONDEV_DOVIZ.
                dr["BAKIYE"] = Convert.ToDouble(dr["KASAGELIR"]) - Convert.ToDouble(dr["KASAGIDER"]);
                dr["DOVBAKIYE"] = Convert.ToDouble(dr["KASADOVGELIR"]) - Convert.ToDouble(dr["KASADOVGIDER"]);
            }

            return rootDT;
        }

        /// <summary>
        /// Runs the same balance computation as GetCashBalanceInfo, but for every desk ordered by
        /// code and with each desk's master columns. Only CURRENTDATE is bound because no desk
        /// filter is applied.
        /// </summary>
        public DataTable GetCashListWithBalanceInfo(DateTime CurrentDate)
        {
            StringBuilder sqlStr = new StringBuilder(string.Empty);
            sqlStr.AppendLine("SELECT ");
            sqlStr.AppendLine("KSMAS_KOD,");
            sqlStr.AppendLine("KSMAS_NAME,");
            sqlStr.AppendLine("DOVIZLI,");
            sqlStr.AppendLine("MUH_KOD,");
            sqlStr.AppendLine("KSSONDEV_D,");
            // The carried-over amounts are selected through GetDBNullKey, the same way they are
            // used inside the sums.
            sqlStr.AppendLine(string.Concat(RCDBCoreLib.GetDBNullKey("KSSONDEV_T",DbType.Double), " KSSONDEV_T,"));
            sqlStr.AppendLine("KSMAKBUZ_BAS,");
            sqlStr.AppendLine("KS_DEFBAS_TIP,");
            sqlStr.AppendLine("DOVIZTIPI,");
            sqlStr.AppendLine("CEVRIMTIPI,");
            sqlStr.AppendLine("KURFARKIGELIRKODU,");
            sqlStr.AppendLine("KURFARKIGIDERKODU,");
            sqlStr.AppendLine(string.Concat(RCDBCoreLib.GetDBNullKey("KSSONDEV_DOVIZ", DbType.Double), " KSSONDEV_DOVIZ,"));
            sqlStr.AppendLine("SUBE_KODU,");
            sqlStr.AppendLine("YEDEK,");
            sqlStr.AppendLine("KAYITYAPANKUL,");
            sqlStr.AppendLine("KAYITTARIHI,");
            sqlStr.AppendLine("DUZELTMEYAPANKUL,");
            sqlStr.AppendLine("DUZELTMETARIHI,");
            sqlStr.AppendLine("(");
            sqlStr.AppendLine("SELECT " + RCDBCoreLib.GetDBNullKey("SUM(TUTAR)",DbType.Double) + "+" + RCDBCoreLib.GetDBNullKey("KSSONDEV_T",DbType.Double) + " FROM KASA ");
            sqlStr.AppendLine("WHERE TARIH > KSSONDEV_D AND IO = 'G' AND KASA.KSMAS_KOD = KASAMAS.KSMAS_KOD");
            sqlStr.AppendLine("AND TARIH <= " + RCDBCoreLib.GetParam("CURRENTDATE"));
            sqlStr.AppendLine(") KASAGELIR,");
            sqlStr.AppendLine("(");
            sqlStr.AppendLine("SELECT " + RCDBCoreLib.GetDBNullKey("SUM(DOVIZTUT)", DbType.Double) + "+" + RCDBCoreLib.GetDBNullKey("KSSONDEV_DOVIZ", DbType.Double) + " FROM KASA ");
            sqlStr.AppendLine("WHERE TARIH > KSSONDEV_D AND IO = 'G' AND KASA.KSMAS_KOD = KASAMAS.KSMAS_KOD");
            sqlStr.AppendLine("AND TARIH <= " + RCDBCoreLib.GetParam("CURRENTDATE"));
            sqlStr.AppendLine(") KASADOVGELIR,");
            sqlStr.AppendLine("(");
            sqlStr.AppendLine("SELECT " + RCDBCoreLib.GetDBNullKey("SUM(TUTAR)",DbType.Double) + " FROM KASA ");
            sqlStr.AppendLine("WHERE TARIH > KSSONDEV_D AND IO = 'C' AND KASA.KSMAS_KOD = KASAMAS.KSMAS_KOD");
            sqlStr.AppendLine("AND TARIH <= " + RCDBCoreLib.GetParam("CURRENTDATE"));
            sqlStr.AppendLine(") KASAGIDER,");
            sqlStr.AppendLine("(");
            sqlStr.AppendLine("SELECT " + RCDBCoreLib.GetDBNullKey("SUM(DOVIZTUT)", DbType.Double) + " FROM KASA ");
            sqlStr.AppendLine("WHERE TARIH > KSSONDEV_D AND IO = 'C' AND KASA.KSMAS_KOD = KASAMAS.KSMAS_KOD");
            sqlStr.AppendLine("AND TARIH <= " + RCDBCoreLib.GetParam("CURRENTDATE"));
            sqlStr.AppendLine(") KASADOVGIDER");
            sqlStr.AppendLine("FROM");
            sqlStr.AppendLine("KASAMAS");
            // There is no WHERE clause, so each KASAMAS row yields one result row.
            sqlStr.AppendLine("ORDER BY KSMAS_KOD");

            List<BasicDBParameter> parameterList = new List<BasicDBParameter>();

            BasicDBParameter p1 = new BasicDBParameter();
            p1.Name = "CURRENTDATE";
            p1.Value = CurrentDate.Date;
            p1.NativeType = typeof(DateTime);
            parameterList.Add(p1);

            DataTable rootDT = Fill(sqlStr.ToString(), parameterList.ToArray());

            rootDT.Columns.Add("BAKIYE", typeof(double));
            rootDT.Columns.Add("DOVBAKIYE", typeof(double));

            foreach (DataRow dr in rootDT.Rows)
            {
                // Computed per desk as receipts, including the carried-over amount, minus
                // payments, as in GetCashBalanceInfo.
                dr["BAKIYE"] = Convert.ToDouble(dr["KASAGELIR"]) - Convert.ToDouble(dr["KASAGIDER"]);
                dr["DOVBAKIYE"] = Convert.ToDouble(dr["KASADOVGELIR"]) - Convert.ToDouble(dr["KASADOVGIDER"]);
            }

            return rootDT;
        }

        /// <summary>
        /// Returns one desk record whose BranchId column is not null; which desk comes first is
        /// left to the select builder.
        /// </summary>
        public gtDAL GetTopOneCash()
        {
            // The using block disposes the builder once the record has been filled.
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                // tek kayıt çekilecek.
                sqb.MaxRecord = 1;

                sqb.AddFilter(new SQLNotNullCondition(GetColumnByProp("BranchId")));

                return FillBySelectQueryBuilder(sqb);
            }
        }

        /// <summary>
        /// True when a cash desk with this code exists; an empty code gives false.
        /// </summary>
        public bool CheckCodeIdValue(string codeValue)
        {
            // Only the empty string returns early here; a null code still goes on to the lookup.
            if (codeValue == string.Empty)
                return false;

            // The lookup result's IsEmpty flag, not a null check, shows that no desk has this
            // code.
            return !fillByPKValues(codeValue).IsEmpty;
        }
    }
}
