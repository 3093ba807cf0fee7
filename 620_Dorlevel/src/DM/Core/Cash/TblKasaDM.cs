/*
 * Builds summary tables for the cash screen from KASA movement rows and the KASAMAS cash master.
 * GetCashFinalState first creates one row per CashReceiptType plus a Z carry-forward row. It then
 * runs a three-part union query and copies income, expense and balance into those rows.
 * GetCashDailyClosingPendingList lists per-date totals dated after the cash's last closing date
 * and adds the resulting running balance. The row limit uses syntax chosen by database type. All
 * queries run through the inherited Fill with named parameters. GetCashReceipt loads one receipt
 * by primary key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Core.Cash
{
    public abstract class TblKasaDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TblKasaDAL
    {
        /// <summary>
        /// Bu Fonksiyon Kasa Sayfasında Kasa Son Durumu Bölümünü Doldurur
        /// </summary>
        public DataTable GetCashFinalState(string CashCode, DateTime MinDate, DateTime MaxDate, DateTime LastClosedDate)
        {

            // Read two ways: by an enum member's integer value for the type rows, and by its last
            // element for the Z row.
            string[] kasatipleri = null;

            // The position of each Add must equal the integer value of the matching
            // CashReceiptType member. The ninth, last entry labels the Z row.
            System.Collections.Generic.List<LanguageResource> resourceids = new List<LanguageResource>();
            resourceids.Add(new LanguageResource(6, 111));//(Tahsilat) | Bizim Para
            resourceids.Add(new LanguageResource(6, 107));//(Tahsilat) | Çıkan Çek
            resourceids.Add(new LanguageResource(6, 330));//(Tahsilat) | Ciranta Çek
            resourceids.Add(new LanguageResource(6, 115));//(Ödeme) | Giren Çek
            resourceids.Add(new LanguageResource(6, 117));//(Ödeme) | Müşteri Çeki
            resourceids.Add(new LanguageResource(6, 332));//(Ödeme) | Ciro Edilen Çek
            resourceids.Add(new LanguageResource(6, 1063));//(Ödeme) | Seyyar Kasa
            resourceids.Add(new LanguageResource(6, 95));//(Ödeme) | Çıkan
            resourceids.Add(new LanguageResource(6, 373));//(Tahakkuk) | Tahakkuk Giriş Kasa Fişi

            kasatipleri = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resourceids);
            DataTable dt = new DataTable("KASASONDURUM");
            DataColumn dcol = dt.Columns.Add();
            dcol.ColumnName = "INTERNALTIP";
            dcol.DataType = typeof(string);
            // INTERNALTIP is the primary key, so each type code can appear only once. Adding a
            // duplicate code throws a ConstraintException.
            dt.PrimaryKey = new DataColumn[] { dcol };

            dcol = dt.Columns.Add();
            dcol.ColumnName = "TIP";
            dcol.DataType = typeof(string);

            dcol = dt.Columns.Add();
            dcol.ColumnName = "GELIR";
            dcol.DataType = typeof(double);

            dcol = dt.Columns.Add();
            dcol.ColumnName = "GIDER";
            dcol.DataType = typeof(double);

            dcol = dt.Columns.Add();
            dcol.ColumnName = "BAKIYE";
            dcol.DataType = typeof(double);

            // Every enum member gets a row even if no movement exists. An enum value at or beyond
            // the length of kasatipleri would throw IndexOutOfRangeException.
            foreach (Dorlevel.DAL.Core.Cash.CashReceiptType enumtype in Enum.GetValues(typeof(Dorlevel.DAL.Core.Cash.CashReceiptType)))
            {
                // Income, expense and balance start at zero, so types with no matching query rows
                // show zero balances.
                dt.Rows.Add(new object[]{
                   new DBCashReceiptType(enumtype).ObjectValue,
                   kasatipleri[(int)enumtype],
                   0,
                   0,
                   0
               });

            }
            // The Z row holds the position carried forward from the last closing. Its income side
            // includes the stored closing balance KSSONDEV_T.
            dt.Rows.Add(new object[] { 'Z',kasatipleri[kasatipleri.Length-1],0,0,0 });




            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder(string.Empty);
            // The first branch sums TUTAR per type and direction for this cash, dated from MinDate
            // to MaxDate inclusive.
            strBuilder.AppendLine("SELECT ");
            strBuilder.AppendLine("KASAKODU, ");
            strBuilder.AppendLine("KASATIPI,");
            strBuilder.AppendLine("KASAIO,");
            strBuilder.AppendLine("KASATUTAR,");
            strBuilder.AppendLine("KASADOVTUTAR");
            strBuilder.AppendLine("FROM");
            strBuilder.AppendLine("(");
            strBuilder.AppendLine("SELECT");
            strBuilder.AppendLine("KASAMAS.KSMAS_KOD KASAKODU, ");
            strBuilder.AppendLine("KASA.TIP KASATIPI,");
            strBuilder.AppendLine("KASA.IO KASAIO,");
            strBuilder.AppendLine("NVL(SUM(TUTAR),0) KASATUTAR,");
            strBuilder.AppendLine("NVL(SUM(DOVIZTUT),0) KASADOVTUTAR");
            strBuilder.AppendLine("FROM KASA");
            strBuilder.AppendLine("INNER JOIN KASAMAS ON (KASA.KSMAS_KOD = KASAMAS.KSMAS_KOD)");
            strBuilder.AppendLine("WHERE TARIH >= :MINDATE");
            strBuilder.AppendLine("AND");
            strBuilder.AppendLine("TARIH <= :MAXDATE");
            strBuilder.AppendLine("AND");
            strBuilder.AppendLine("KASA.KSMAS_KOD = :CASHCODE");
            strBuilder.AppendLine("GROUP BY KASAMAS.KSMAS_KOD, KASA.TIP, KASA.IO");

            // The second branch builds the Z/G row: income dated after LastClosedDate up to
            // MaxDate, plus KSSONDEV_T from KASAMAS.
            strBuilder.AppendLine("UNION");

            strBuilder.AppendLine("SELECT ");
            strBuilder.AppendLine(":CASHCODE KASAKODU,");
            strBuilder.AppendLine("KASAGELIRTOPLAM.TIP KASATIPI,");
            strBuilder.AppendLine("KASAGELIRTOPLAM.IO KASAIO,");
            strBuilder.AppendLine("(KASAGELIRTOPLAM.TUTAR	+ NVL(KASAMAS.KSSONDEV_T,0)) KASATUTAR,");
            strBuilder.AppendLine("(KASAGELIRTOPLAM.DOVIZTUT + NVL(KASAMAS.KSSONDEV_DOVIZ,0)) KASADOVTUTAR ");
            strBuilder.AppendLine("FROM");
            strBuilder.AppendLine("(");
            strBuilder.AppendLine("SELECT");
            strBuilder.AppendLine(":CASHCODE KSMAS_KOD,");
            strBuilder.AppendLine("'Z' TIP,");
            strBuilder.AppendLine("'G' IO,");
            strBuilder.AppendLine("NVL(SUM(TUTAR),0) TUTAR,");
            strBuilder.AppendLine("NVL(SUM(DOVIZTUT),0) DOVIZTUT");
            strBuilder.AppendLine("FROM KASA");
            strBuilder.AppendLine("WHERE ");
            strBuilder.AppendLine("TARIH <= :MAXDATE");
            strBuilder.AppendLine("AND  ");
            strBuilder.AppendLine("TARIH > :CLOSEDATE");
            strBuilder.AppendLine("AND");
            strBuilder.AppendLine("IO = 'G'");
            strBuilder.AppendLine("AND");
            strBuilder.AppendLine("KSMAS_KOD = :CASHCODE");
            strBuilder.AppendLine(")KASAGELIRTOPLAM");
            strBuilder.AppendLine("INNER JOIN KASAMAS ON (KASAGELIRTOPLAM.KSMAS_KOD = KASAMAS.KSMAS_KOD)");

            // The third branch builds the Z/C row: expenses over the same window, without any
            // closing balance.
            strBuilder.AppendLine("UNION");

            strBuilder.AppendLine("SELECT");
            strBuilder.AppendLine(":CASHCODE KASAKODU,");
            strBuilder.AppendLine("'Z' KASATIPI,");
            strBuilder.AppendLine("'C' KASAIO,");
            strBuilder.AppendLine("NVL(SUM(TUTAR),0) KASATUTAR,");
            strBuilder.AppendLine("NVL(SUM(DOVIZTUT),0) KASADOVTUTAR");
            strBuilder.AppendLine("FROM KASA");
            strBuilder.AppendLine("WHERE ");
            strBuilder.AppendLine("TARIH <= :MAXDATE");
            strBuilder.AppendLine("AND");
            strBuilder.AppendLine("TARIH > :CLOSEDATE");
            strBuilder.AppendLine("AND");
            strBuilder.AppendLine("IO = 'C'");
            strBuilder.AppendLine("AND");
            strBuilder.AppendLine("KSMAS_KOD = :CASHCODE");
            strBuilder.AppendLine(")");
            strBuilder.AppendLine("KASASONDURUM");
            // KASAIO DESC sorts G before C within a type. The balance below is recomputed on every
            // row, so the result does not depend on this order.
            strBuilder.AppendLine("ORDER BY KASAKODU ASC, KASATIPI ASC, KASAIO DESC");
      
            List<BasicDBParameter> queryParams = new List<BasicDBParameter>();
            queryParams.Add(new BasicDBParameter()
            {
                Name = "CASHCODE",
                Value = CashCode,
                NativeType = typeof(string)
            });

            queryParams.Add(new BasicDBParameter()
            {
                Name = "MINDATE",
                Value = MinDate,
                NativeType = typeof(DateTime)
            });

            queryParams.Add(new BasicDBParameter()
            {
                Name = "MAXDATE",
                Value = MaxDate,
                NativeType = typeof(DateTime)
            });
            queryParams.Add(new BasicDBParameter()
            {
                Name = "CLOSEDATE",
                Value = LastClosedDate,
                NativeType = typeof(DateTime)
            });

            // Named parameters bind CASHCODE, MINDATE, MAXDATE and CLOSEDATE to the placeholders
            // in the text. CASHCODE and MAXDATE appear several times.
            DataTable kasaSonDurum = Fill(strBuilder.ToString(), queryParams.ToArray());

            Dorlevel.Database.RCDBCoreLib.fillNULLTo0(kasaSonDurum);


            foreach (DataRow dr in kasaSonDurum.Rows)
            {
                // First() throws InvalidOperationException if the query returns a KASATIPI code
                // with no row in dt, for example a type outside the enum.
                DataRow drDT = dt.Select("INTERNALTIP = " + Dorlevel.Database.RCDBCoreLib.DBStrVal((string)dr["KASATIPI"])).First();
                // Any direction other than G is treated as an expense.
                if ((string)dr["KASAIO"] == "G")
                {
                    drDT["GELIR"] = dr["KASATUTAR"];
                }
                else
                {
                    drDT["GIDER"] = dr["KASATUTAR"];
                }

                // Example: a type with a G total of 500 and a C total of 200 ends with BAKIYE 300,
                // after both rows have been applied.
                drDT["BAKIYE"] = (double)drDT["GELIR"] - (double)drDT["GIDER"];

            }

            return dt;
        }


        /// <summary>
        /// Kasa Ekranı Günsonu Kasa İşlemleri Listesini Geri Döndürür
        /// </summary>
        public DataTable GetCashDailyClosingPendingList(string CashCode)
        {
            // Each result row is one date after the cash's last closing date KSSONDEV_D. It
            // carries the record count and the local and foreign income and expense totals for
            // that date.
            DataTable result = null;
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder(string.Empty);
            strBuilder.AppendLine("SELECT");
            strBuilder.AppendLine("KASA1.KSMAS_KOD,");
            strBuilder.AppendLine("KASAMAS.KSMAS_NAME,");
            strBuilder.AppendLine("KASAMAS.KSSONDEV_D,");
            strBuilder.AppendLine("NVL(KASAMAS.KSSONDEV_T,0) KSSONDEV_T,");
            strBuilder.AppendLine("NVL(KASAMAS.KSSONDEV_DOVIZ,0) KSSONDEV_DOVIZ,");
            strBuilder.AppendLine("KASA1.TARIH,");
            strBuilder.AppendLine("COUNT(*) TOPLAMKAYIT,");
            // Correlated subqueries sum each date's income and expense, matching the same cash
            // code and date as the outer row.
            strBuilder.AppendLine("(SELECT NVL(SUM(TUTAR),0) FROM KASA KASA2 WHERE KASA2.TARIH = KASA1.TARIH AND KASA2.IO = 'G' AND KASA2.KSMAS_KOD = KASA1.KSMAS_KOD) TOPLAMGELIR,");
            strBuilder.AppendLine("(SELECT NVL(SUM(TUTAR),0) FROM KASA KASA2 WHERE KASA2.TARIH = KASA1.TARIH AND KASA2.IO = 'C' AND KASA2.KSMAS_KOD = KASA1.KSMAS_KOD) TOPLAMGIDER,");
            strBuilder.AppendLine("(SELECT NVL(SUM(DOVIZTUT),0) FROM KASA KASA2 WHERE KASA2.TARIH = KASA1.TARIH AND KASA2.IO = 'G' AND KASA2.KSMAS_KOD = KASA1.KSMAS_KOD) TOPLAMDOVGELIR,");
            strBuilder.AppendLine("(SELECT NVL(SUM(DOVIZTUT),0) FROM KASA KASA2 WHERE KASA2.TARIH = KASA1.TARIH AND KASA2.IO = 'C' AND KASA2.KSMAS_KOD = KASA1.KSMAS_KOD) TOPLAMDOVGIDER");
            strBuilder.AppendLine("FROM KASA KASA1");
            strBuilder.AppendLine("INNER JOIN KASAMAS KASAMAS ON (KASA1.KSMAS_KOD = KASAMAS.KSMAS_KOD)");
            strBuilder.AppendLine("WHERE ");
            // If KSSONDEV_D is null, the greater-than comparison is unknown in SQL, so no dates
            // are returned.
            strBuilder.AppendLine("KASA1.KSMAS_KOD = :CASHCODE AND KASA1.TARIH > KASAMAS.KSSONDEV_D");
            strBuilder.AppendLine("GROUP BY");
            strBuilder.AppendLine("KASA1.KSMAS_KOD, ");
            strBuilder.AppendLine("KASAMAS.KSMAS_NAME,");
            strBuilder.AppendLine("KASAMAS.KSSONDEV_D,");
            strBuilder.AppendLine("KASAMAS.KSSONDEV_T,");
            strBuilder.AppendLine("KASAMAS.KSSONDEV_DOVIZ,");
            strBuilder.AppendLine("KASA1.TARIH");

            System.Text.StringBuilder strBuilderQuery = new StringBuilder();

            // Only MSSQL and Oracle build a query. For any other database type, the query text
            // stays empty.
            if (Dorlevel.Packages.Globals.RCGlobals.Current.CurrentDB.DType == Dorlevel.Database.DataBaseType.MSSQL)
            {
                // Takes the ten earliest dates.
                strBuilderQuery.AppendLine(string.Format("SELECT TOP 10 * FROM ({0}) RESULTDATA ORDER BY TARIH ASC" ,strBuilder.ToString()  ));
            }
            if (Dorlevel.Packages.Globals.RCGlobals.Current.CurrentDB.DType == Dorlevel.Database.DataBaseType.Oracle)
            {
                // ROWNUM is assigned before an ORDER BY at the same level, so the sort is done in
                // the inner query and the filter outside it.
                strBuilderQuery.AppendLine(string.Format("SELECT * FROM ({0} ORDER BY KASA1.TARIH ASC) RESULTDATA WHERE ROWNUM <= 10", strBuilder.ToString()));
            }
            

            #region Query Paramaters

            List<BasicDBParameter> queryParams = new List<BasicDBParameter>();

            queryParams.Add(new BasicDBParameter()
            {
                Name = "CASHCODE",
                Value = CashCode,
                NativeType = typeof(string)
            });

            #endregion

            result = Fill(strBuilderQuery.ToString(), queryParams.ToArray());

            // These columns are added after Fill and are computed in C#, not by the database.
            result.Columns.Add("YENIGUNTOPLAMTUTAR", typeof(double));
            result.Columns.Add("YENIGUNTOPLAMDOVTUTAR", typeof(double));

            foreach (DataRow dr in result.Rows)
            {
                // Example: KSSONDEV_T 1000, TOPLAMGELIR 300 and TOPLAMGIDER 100 give 1200. Each
                // date is computed from the stored closing balance alone, not from earlier dates
                // in the list.
                dr["YENIGUNTOPLAMTUTAR"] = Convert.ToDouble(dr["KSSONDEV_T"]) + Convert.ToDouble(dr["TOPLAMGELIR"]) - Convert.ToDouble(dr["TOPLAMGIDER"]);
                dr["YENIGUNTOPLAMDOVTUTAR"] = Convert.ToDouble(dr["KSSONDEV_DOVIZ"]) + Convert.ToDouble(dr["TOPLAMDOVGELIR"]) - Convert.ToDouble(dr["TOPLAMDOVGIDER"]);
            }

            return result;
        }
        
        
        /// <summary>
        /// Looks up the receipt by SeqNo as its primary key value.
        /// </summary>
        public gtDAL GetCashReceipt(int SeqNo)
        {
            return getsByPKValues(SeqNo);
        }
    }
}
