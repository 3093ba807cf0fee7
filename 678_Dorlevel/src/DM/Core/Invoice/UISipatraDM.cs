/*
 * Fills STOK_ADI in a caller's table from TBLSTSABIT. It builds one parameterized IN query over
 * every row's STOK_KODU and runs it once. It then copies each matched name back into the same
 * table, which is returned after being changed in place.
 */
using System;
using System.Linq;
using System.Text;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Workflow;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;
using System.Data;

namespace Dorlevel.DM.Core.Invoice
{
    public class UISipatraDM : WFDM<UISipatraDAL>
    {
        public DataTable GetItemDetails(DataTable uiSipatraDT)
        {
            string stockCodes = "";
            StringBuilder stringBuilder=null;
            DataTable itemDetailsDT = null;
            for (int i = 0; i < uiSipatraDT.Rows.Count; i++)
			{
                // With three rows this builds the markers for STK0, STK1 and STK2, joined by
                // commas, with no comma after the last one.
                stockCodes += (i == uiSipatraDT.Rows.Count - 1 ? RCDBCoreLib.GetParam("STK" + i) : RCDBCoreLib.GetParam("STK" + i) + ",");    
			}
            // stockCodes is empty only when the table has no rows; no query runs in that case and
            // itemDetailsDT stays null.
            if (!String.IsNullOrEmpty(stockCodes))
            {
                stringBuilder = new StringBuilder();
                stringBuilder.Append("SELECT * FROM TBLSTSABIT WHERE STOK_KODU IN (" + stockCodes + ")");
                using (IRCDBCommand iRCDBCommand = (IRCDBCommand)(this.DBConnection.CreateCommand()))
                {
                    iRCDBCommand.CommandText = stringBuilder.ToString();
                    for (int i = 0; i < uiSipatraDT.Rows.Count; i++)
                    {
                        iRCDBCommand.AddParameter("STK" + i, DbType.String, uiSipatraDT.Rows[i]["STOK_KODU"].ToString());
                    }
                    itemDetailsDT=this.Fill(iRCDBCommand);
                }
            }
            // With zero rows this loop does not run, so the null itemDetailsDT is never touched.
            for (int i = 0; i < uiSipatraDT.Rows.Count; i++)
            {
                // Single quotes are doubled so that codes containing an apostrophe still form a
                // valid DataTable.Select filter.
                DataRow[] stockRows = itemDetailsDT.Select("STOK_KODU='" + uiSipatraDT.Rows[i]["STOK_KODU"].ToString().Replace("'", "''") + "'");
                // Rows with no matching stock record keep their current STOK_ADI.
                if (stockRows.Length == 0)
                    continue;
                // If a code matches several rows, the name from the first match is used.
                string pA = stockRows[0]["STOK_ADI"].ToString();
                uiSipatraDT.Rows[i]["STOK_ADI"] = pA;  
            }
            return uiSipatraDT;
        }
    }
}
