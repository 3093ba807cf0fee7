/*
 * Fills stock names into a table of quotation lines. It runs one query against TBLSTSABIT for all
 * their stock codes, then copies each matching STOK_ADI back into the same rows.
 */
namespace Dorlevel.DM.Core.RQ
{
    using System;
    using System.Data;
    using System.Text;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.RCCommand;
    using Dorlevel.DAL.Core.RQ;

    public class UITEKLIFTRADM : WFDM<UITEKLIFTRADAL>
    {
        public DataTable GetItemDetails(DataTable uiTekliftraDT)
        {
            string stockCodes = "";
            StringBuilder sb = null;
            DataTable itemTable = null;

            for (int i = 0; i < uiTekliftraDT.Rows.Count; i++)
            {
                // Codes are quoted with single quotes doubled, so A'1 becomes 'A''1', and joined
                // by commas with none after the last.
                string stockCode = "'" + uiTekliftraDT.Rows[i]["STOK_KODU"].ToString().Replace("'", "''") + "'";
                stockCodes += i == uiTekliftraDT.Rows.Count - 1 ? stockCode : stockCode + ",";
            }

            // An empty input table builds no list and runs no query; itemTable then stays null,
            // but the loop below does not run either.
            if (!string.IsNullOrEmpty(stockCodes))
            {
                sb = new StringBuilder();
                sb.Append("SELECT * FROM TBLSTSABIT WHERE STOK_KODU IN (" + stockCodes + ")");
                using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    command.CommandText = sb.ToString();
                    itemTable = Fill(command);
                }
            }

            for (int i = 0; i < uiTekliftraDT.Rows.Count; i++)
            {
                DataRow[] stockRows = itemTable.Select("STOK_KODU='" + uiTekliftraDT.Rows[i]["STOK_KODU"].ToString().Replace("'", "''") + "'");
                // Lines whose code has no stock record keep their current STOK_ADI; the input
                // table is changed in place and returned.
                if (stockRows.Length == 0)
                    continue;
                string stockName = stockRows[0]["STOK_ADI"].ToString();
                uiTekliftraDT.Rows[i]["STOK_ADI"] = stockName;
            }

            return uiTekliftraDT;
        }
    }
}
