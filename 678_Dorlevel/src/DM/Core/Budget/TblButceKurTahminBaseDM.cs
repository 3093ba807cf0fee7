/*
 * Data model for the budget currency forecast table. It reads forecasts by budget, group code and
 * currency type, or by budget and group alone, and it deletes forecasts by budget, group and
 * currency type. In all three operations an empty GroupCode selects rows whose GRUP_KOD is NULL.
 * The type parameter gtDal decides which DAL type the reads return, so subclasses reuse these
 * queries. Reads go through the select query builder, while the delete writes SQL text with
 * parameter placeholders from RCDBCoreLib.GetParam.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.DM.Core.Budget
{
    /// <summary>
    /// TBL_BUTCE_KUR_TAHMIN için Veri Modeli
    /// </summary>
    public partial class TblButceKurTahminBaseDM<gtDal> : WFDM<gtDal>  
        where gtDal : TblButceKurTahminDAL
    {
        /// <summary>
        /// The filters are ANDed together. A null GroupCode is not equal to string.Empty, so it
        /// takes the equality branch and does not match NULL rows.
        /// </summary>
        public gtDal GetFxForecasts(int BudgetId, string GroupCode, int FxType)
        {
            // The using block disposes the builder after FillBySelectQueryBuilder has produced the
            // result.
            using (Dorlevel.Database.SQLQuery.SelectQueryBuilder query = this.GetNewSelectQueryBuilder(false))
            {
                if (GroupCode == string.Empty)
                    query.AddFilter(new Dorlevel.Database.SQLQuery.SQLAndGroup(
                                    new Dorlevel.Database.SQLQuery.SQLCondition("BUTCE_ID", Dorlevel.Database.SQLQuery.SQLOperator.Equal, BudgetId),
                                    new Dorlevel.Database.SQLQuery.SQLNullCondition("GRUP_KOD"),
                                    new Dorlevel.Database.SQLQuery.SQLCondition("DOVIZ_TIPI", Dorlevel.Database.SQLQuery.SQLOperator.Equal, FxType)));
                else
                    query.AddFilter(new Dorlevel.Database.SQLQuery.SQLAndGroup(
                                    new Dorlevel.Database.SQLQuery.SQLCondition("BUTCE_ID", Dorlevel.Database.SQLQuery.SQLOperator.Equal, BudgetId),
                                    new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KOD", Dorlevel.Database.SQLQuery.SQLOperator.Equal, GroupCode),
                                    new Dorlevel.Database.SQLQuery.SQLCondition("DOVIZ_TIPI", Dorlevel.Database.SQLQuery.SQLOperator.Equal, FxType)));

                return this.FillBySelectQueryBuilder(query);
            }
        }

        /// <summary>
        /// A public entry over the protected delete, which lets subclasses such as
        /// TblButceKurTahminDM reuse the delete inside their own save logic.
        /// </summary>
        public void DeleteFxForecasts(int BudgetId, string GroupCode, int FxType)
        {
            this.InternalDeleteForecasts(BudgetId, GroupCode, FxType);
        }

        /// <summary>
        /// Deletes the forecasts of the budget, group and currency type; as in GetFxForecasts an
        /// empty GroupCode stands for a NULL GRUP_KOD.
        /// </summary>
        protected void InternalDeleteForecasts(int BudgetId, string GroupCode, int FxType)
        {
            // For example, BudgetId 7, FxType 2 and an empty GroupCode give "... WHERE BUTCE_ID =
            // <BID> AND DOVIZ_TIPI = <FXT> AND GRUP_KOD IS NULL", with only two parameters.
            using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = DBConnection.CreateCommand() as Dorlevel.Database.RCCommand.IRCDBCommand)
            {
                cmd.CommandText = "DELETE FROM TBLBUTCEKURTAHMIN WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID") +
                    " AND DOVIZ_TIPI = " + RCDBCoreLib.GetParam("FXT") +
                    (GroupCode == string.Empty ? " AND GRUP_KOD IS NULL" : " AND GRUP_KOD = " + RCDBCoreLib.GetParam("GKOD"));
                cmd.AddParameter("BID", System.Data.DbType.Int32, BudgetId);
                // Convert.ToByte throws OverflowException when FxType is outside 0 to 255, and
                // this happens before anything is executed.
                cmd.AddParameter("FXT", System.Data.DbType.Byte, System.Convert.ToByte(FxType));
                // GKOD is added only when its placeholder is in the SQL text, so the parameter
                // list always matches the statement.
                if (GroupCode != string.Empty)
                    cmd.AddParameter("GKOD", System.Data.DbType.String, GroupCode);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Like GetFxForecasts without the currency filter, so it returns the forecasts of every
        /// currency type for the budget and group.
        /// </summary>
        public gtDal GetGroupFxForecasts(int BudgetId, string GroupCode)
        {
            using (Dorlevel.Database.SQLQuery.SelectQueryBuilder query = this.GetNewSelectQueryBuilder(false))
            {
                if (GroupCode == string.Empty)
                    query.AddFilter(new Dorlevel.Database.SQLQuery.SQLAndGroup(
                                    new Dorlevel.Database.SQLQuery.SQLCondition("BUTCE_ID", Dorlevel.Database.SQLQuery.SQLOperator.Equal, BudgetId),
                                    new Dorlevel.Database.SQLQuery.SQLNullCondition("GRUP_KOD")));
                else
                    query.AddFilter(new Dorlevel.Database.SQLQuery.SQLAndGroup(
                                    new Dorlevel.Database.SQLQuery.SQLCondition("BUTCE_ID", Dorlevel.Database.SQLQuery.SQLOperator.Equal, BudgetId),
                                    new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KOD", Dorlevel.Database.SQLQuery.SQLOperator.Equal, GroupCode)));

                return this.FillBySelectQueryBuilder(query);
            }
        }
    }
}
