/*
 * Stores budget cash flow rows through WFDM with two operations: a single-row insert and a bulk
 * delete by budget id. The two concrete classes below differ only in the DAL type they bind.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Budget;
namespace Dorlevel.DM.Core.Budget
{
    public class TBLButceNakitAkimBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TBLButceNakitAkimDAL
    {
        #region Methods
        public void InsertCashFlowValue(gtDAL CashFlowDAL)
        {
            Insert(CashFlowDAL);
        }

        /// <summary>
        /// Deletes every cash flow value of the budget.
        /// </summary>
        public void ClearCashFlowValues(int BudgetId)
        {
            using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = DBConnection.CreateCommand() as Dorlevel.Database.RCCommand.IRCDBCommand)
            {
                // The budget id is bound as the BID parameter rather than written into the SQL
                // text; a budget with no cash flow rows simply deletes nothing.
                cmd.CommandText = "DELETE FROM TBLBUTCENAKITAKIM WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID");
                cmd.AddParameter("BID", System.Data.DbType.Int32, BudgetId);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }

    public class TBLButceNakitAkimDM : TBLButceNakitAkimBaseDM<TBLButceNakitAkimDAL>
    {
    }

    public class ButceNakitAkimDM : TBLButceNakitAkimBaseDM<ButceNakitAkimDAL>
    {
    }
}
