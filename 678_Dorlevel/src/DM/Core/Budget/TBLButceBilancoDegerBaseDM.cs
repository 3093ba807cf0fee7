/*
 * Maintains planned and actual rows in TBLBUTCEBILANCODEGER for any DAL type derived from
 * TBLButceBilancoDegerDAL. Planned rows are added through InsertBalanceSheetValue and cleared one
 * term at a time by ClearBalanceSheetValues. PrepareBalanceSheetActualValues then derives actual
 * rows from the planned ones, using the accounting balance of each term's date range, and replaces
 * the budget's earlier actual rows with them.
 */
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.DM.Core.Budget
{
    public class TBLButceBilancoDegerBaseDM<gtDAL> : Dorlevel.Database.DAL.WFDM<gtDAL> where gtDAL:TBLButceBilancoDegerDAL
    {
        /// <summary>
        /// Hands the DAL straight to the inherited Insert.
        /// </summary>
        public void InsertBalanceSheetValue(gtDAL BalanceSheetDAL){
            this.Insert(BalanceSheetDAL);
        }

        /// <summary>
        /// Deletes the planned balance values of one term of the budget; the actual values stay.
        /// </summary>
        public void ClearBalanceSheetValues(int BudgetId, int TermId)
        {
            using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = DBConnection.CreateCommand() as Dorlevel.Database.RCCommand.IRCDBCommand)
            {
                cmd.CommandText = "DELETE FROM TBLBUTCEBILANCODEGER WHERE BUTCE_ID = " + Dorlevel.Database.RCDBCoreLib.GetParam("BID") +
                    " AND DONEM_ID = " + Dorlevel.Database.RCDBCoreLib.GetParam("TID") + " AND DEGER_TIPI = " + Dorlevel.Database.RCDBCoreLib.GetParam("DTIP");
                cmd.AddParameter("BID", System.Data.DbType.Int32, BudgetId);
                cmd.AddParameter("TID", System.Data.DbType.Int32, TermId);
                // The value type is sent as a fixed-length ANSI string taken from
                // DBBalanceValueType.
                cmd.AddParameter("DTIP", System.Data.DbType.AnsiStringFixedLength, new DBBalanceValueType(BalanceValueType.Planned).ObjectValue.ToString());
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Replaces the budget's actual balance values: for each term and each account the planned
        /// values use, the accounting balance of the term's dates.
        /// </summary>
        public void PrepareBalanceSheetActualValues(int BudgetId)
        {
            string ActualType = new DBBalanceValueType(BalanceValueType.Actual).ObjectValue.ToString();
            // Activator creates the generic type, so gtDAL needs a public parameterless
            // constructor; all new actual records are collected in this object until the end.
            gtDAL Actuals = (gtDAL)System.Activator.CreateInstance(typeof(gtDAL));
            using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = DBConnection.CreateCommand() as Dorlevel.Database.RCCommand.IRCDBCommand)
            {
                // DISTINCT returns one row per component, term and account among the budget's
                // planned rows, with the term's start and end dates joined from BUTCEDONEMTRA.
                cmd.CommandText = "SELECT DISTINCT BD.BILESEN_ID, BD.DONEM_ID, BD.HESAP_KODU, DT.BASLANGIC_TARIHI, DT.BITIS_TARIHI FROM TBLBUTCEBILANCODEGER BD" +
                    " JOIN BUTCEDONEMTRA DT ON ( DT.INCKEYNO = BD.DONEM_ID )" +
                    " WHERE BD.BUTCE_ID = " + Dorlevel.Database.RCDBCoreLib.GetParam("BID") + " AND BD.DEGER_TIPI = " + Dorlevel.Database.RCDBCoreLib.GetParam("DTIP");
                cmd.AddParameter("BID", System.Data.DbType.Int32, BudgetId);
                cmd.AddParameter("DTIP", System.Data.DbType.AnsiStringFixedLength, new DBBalanceValueType(BalanceValueType.Planned).ObjectValue.ToString());
                using (Dorlevel.Database.RCReader.RCDBReader reader = cmd.ExecuteReader() as Dorlevel.Database.RCReader.RCDBReader)
                {
                    while (reader.Read())
                    {
                        // Column positions matter here: fields 3 and 4 are the term's start and
                        // end dates and field 2 is the account code; the balance is read with
                        // DebitCreditType.None.
                        Dorlevel.BLL.Core.Budget.Accounting Values = new Dorlevel.BLL.Core.Budget.Accounting(reader.GetDBField(3).AsDateTime,
                            reader.GetDBField(4).AsDateTime, reader.GetDBField(2).AsString, DebitCreditType.None);
                        Actuals.StartNewRecord();
                        Actuals.BudgetId = BudgetId;
                        Actuals.ComponentId = reader.GetDBField(0).AsInt32;
                        Actuals.TermId = reader.GetDBField(1).AsInt32;
                        Actuals.AccountCode = reader.GetDBField(2).AsString;
                        Actuals.Amount = Values.Amount.GetValue();
                        Actuals.FXAmount = Values.FXAmount.GetValue();
                        Actuals.BalanceValueType = BalanceValueType.Actual;
                        Actuals.CommitNewRecord();
                    }
                }
                // The reader is closed at this point; the parameters are cleared because the
                // delete reuses the names BID and DTIP, with DTIP now holding the Actual code.
                cmd.Parameters.Clear();
                // Old actual rows are deleted after the read and before the insert, so the new
                // actuals are not removed. If the budget has no planned rows, the old actuals are
                // still deleted and nothing replaces them.
                cmd.CommandText = "DELETE FROM TBLBUTCEBILANCODEGER WHERE BUTCE_ID = " + Dorlevel.Database.RCDBCoreLib.GetParam("BID") +
                    " AND DEGER_TIPI = " + Dorlevel.Database.RCDBCoreLib.GetParam("DTIP");
                cmd.AddParameter("BID", System.Data.DbType.Int32, BudgetId);
                cmd.AddParameter("DTIP", System.Data.DbType.AnsiStringFixedLength, ActualType);
                cmd.ExecuteNonQuery();
            }
            // The insert is skipped when no record was collected.
            if (!Actuals.IsEmpty)
                Insert(Actuals);
        }
    }
}
