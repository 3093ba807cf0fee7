// ORDS DB Table(TBLSTOKFIAT) Business Object
// this is base for StokFiat.cs
using System;
using System.Data;

using System.Transactions;

using System.ServiceModel;

using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;

using Dorlevel.Database.SQLQuery;

using Dorlevel.Core;

using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
	/// <summary>
	/// Generic base for TBLSTOKFIAT price data managers. gtDAL must derive from TblStokFiatDAL so
	/// that fills return the subclass's DAL type.
	/// </summary>
	public abstract class TblStokFiatDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblStokFiatDAL
	{
		/// <summary> 
		/// Belirli bir tarih, bir stok için fiat bilgisi çeker, stok kartı ve satış faturasından fiat çekmek için kullanılır
		/// </summary>
		public gtDAL GetPriceInfo(string itemCode, DateTime date)
		{
			using (IRCDBCommand dbCommand = (IRCDBCommand) this.DBConnection.CreateCommand())
			{
				// A row is kept only if it is valid on @DATE, meaning BASTAR <= date and BITTAR is
				// null or >= date. Its BASTAR must also equal the latest valid BASTAR among rows
				// with the same item, the same A_S and the same FIYATGRUBU, with null groups
				// matched together. For example, for rows in one group starting on day 1 and day
				// 60 with no end, a date of day 40 returns only the day 1 row. Ties on BASTAR
				// return both rows.
				string query = @"SELECT *
                    FROM TBLSTOKFIAT A
                    WHERE 
                    STOKKODU=@ITEMCODE AND  
                    BASTAR IN (
                        SELECT MAX(BASTAR) FROM TBLSTOKFIAT STOKFIAT  WHERE STOKKODU =@ITEMCODE AND BASTAR <=@DATE AND 
                        ((BITTAR IS NULL) OR (BITTAR >=@DATE)) AND ((FIYATGRUBU=A.FIYATGRUBU) OR (A.FIYATGRUBU IS NULL AND FIYATGRUBU IS NULL)) AND 
                        (A_S=A.A_S) GROUP BY A_S, FIYATGRUBU
                    ) AND
                    BASTAR <=@DATE AND 
                    ((BITTAR IS NULL) OR (BITTAR >=@DATE))
                    ORDER BY FIYATGRUBU";

				// Plain string Replace rewrites every placeholder into the notation
				// RCDBCoreLib.GetParam gives: both @ITEMCODE occurrences here, and all four @DATE
				// occurrences on the next line.
				dbCommand.CommandText = query.Replace("@ITEMCODE", RCDBCoreLib.GetParam("ITEMCODE"));
				dbCommand.CommandText = dbCommand.CommandText.Replace("@DATE", RCDBCoreLib.GetParam("DATE"));

				// The values are bound by name, so the same parameter serves every place it was
				// substituted. The item code and date never enter the SQL text.
				dbCommand.AddParameter("ITEMCODE", DbType.String, itemCode);
				dbCommand.AddParameter("DATE", DbType.DateTime, date);

				// The command is disposed by the using block after the fill. The result is ordered
				// by FIYATGRUBU.
				return fillByCommand(dbCommand);
			}
		}

	}
}
