/*
 * Totals one customer's movements from TBLCAHAR, with summed debit as FATSATISTOP and summed
 * credit as FATALISTOP. Both sums cover the same rows: type B with positive debit, or type C with
 * positive credit.
 */
using System.Data;

using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DM.Core.Customer
{
    public class CaharInvoiceSumDM : Dorlevel.Database.DAL.WFDM<CaharInvoiceSumDAL>
    {
        public CaharInvoiceSumDAL GetInvoiceSumInfo(string customerCode)
        {
            string queryString = "";
            queryString += "Select CARI_KOD, Sum(Borc) FATSATISTOP, Sum(Alacak) FATALISTOP " ;
            queryString += " From TBLCAHAR";
            // Filtering to a single code means the grouping yields at most one row, and none when
            // no movement qualifies.
            queryString += " Where CARI_KOD = " + Dorlevel.Database.RCDBCoreLib.GetParam("CariKod");
            queryString += " And ((HAREKET_TURU = 'B' AND BORC>0 ) Or (HAREKET_TURU = 'C' AND ALACAK>0))"; 
            queryString += " GROUP BY CARI_KOD ORDER BY CARI_KOD";

            using (IDbCommand dbcmd = DBConnection.CreateCommand())
            {
                IRCDBCommand ircommand = dbcmd as IRCDBCommand;
                ircommand.CommandText = queryString;
                // The code is bound as an AnsiString parameter named CariKod.
                ircommand.AddParameter("CariKod", DbType.AnsiString, customerCode);

                return fillByCommand(ircommand);
            }
        }

    }
}
