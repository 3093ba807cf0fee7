/*
 * Reads the full component information of one budget. It runs the NSP_BUTCEBILESENBILGIGETIR
 * stored procedure with the budget id and fills a BudgetComponentInfoDAL from the result through
 * the base class's fillByCommand.
 */
using System;
using System.Data;
using System.Xml.Serialization;

namespace Dorlevel.DM.Core.Budget
{
	public class BudgetComponentInfoDM : Dorlevel.Database.DAL.NECODMReadOnly<Dorlevel.DAL.Core.Budget.BudgetComponentInfoDAL>
	{
		/// <summary>
		/// Bütçeye ait bileşenlerin tam bilgisini çekmektedir.
		/// </summary>
		/// <param name="BudgetId">Bütçenin Sistem kodu</param>
		public Dorlevel.DAL.Core.Budget.BudgetComponentInfoDAL GetComponentInfoByBudgetId(Int32 BudgetId)
		{
			// The command is disposed when the using block exits, which is after fillByCommand has
			// returned its result.
			using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = this.DBConnection.CreateCommand() as Dorlevel.Database.RCCommand.IRCDBCommand)
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.CommandText = "NSP_BUTCEBILESENBILGIGETIR";
				cmd.AddParameter("@BID", System.Data.DbType.Int32, BudgetId);
				return this.fillByCommand(cmd);
			}
		}
	}
}
