/*
 * Holds executers that hand back a stored number. CTSBaseExecuter keeps a date range and provider
 * info for its subclasses. AccountExecuter returns the double it was built with. Accounting fills
 * three AccountExecuter fields from one stored-procedure row, selected by account code, date range
 * and debit/credit type. When the procedure returns no row, all three are built with zero, so
 * Amount, FXAmount and Quantity are set after construction either way.
 */
using System;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.BLL.Core.Budget
{
    /// <summary>
    /// Only stores the period and provider info in protected fields; subclasses decide how
    /// Calculate uses them.
    /// </summary>
    public abstract class CTSBaseExecuter: DataProviderExecuterBase
    {
        protected DateTime FStartDate, FEndDate;
        protected IProviderInfo FProviderInfo;
        public CTSBaseExecuter(DateTime StartDate, DateTime EndDate, IProviderInfo ProviderInfo)
        {
            FStartDate = StartDate;
            FEndDate = EndDate;
            FProviderInfo = ProviderInfo;
        }
    }

    /// <summary>
    /// Runs its query inside the constructor, so each new Accounting costs one database round trip.
    /// </summary>
    public class Accounting:NECO.DRAVEVIA
    {
        public AccountExecuter Amount;
        public AccountExecuter FXAmount;
        public AccountExecuter Quantity;

        public Accounting(DateTime StartDate, DateTime EndDate, String AccountCode, DebitCreditType DebitCredit)
        {
            using (Dorlevel.Database.RCDBConnection.IRCDBConnection conn = Dorlevel.Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection() as Dorlevel.Database.RCDBConnection.IRCDBConnection)
            {
                using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = conn.CreateRCCommand())
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "NSP_MUHFISDEGERGETIR";
                    cmd.AddParameter("@HESKOD", System.Data.DbType.AnsiString, AccountCode);
                    cmd.AddParameter("@BASTARIH", System.Data.DbType.Date, StartDate);
                    cmd.AddParameter("@BITTARIH", System.Data.DbType.Date, EndDate);
                    // The enum goes out as a byte, so its underlying value must fit in 0 to 255 or
                    // Convert.ToByte throws an OverflowException.
                    cmd.AddParameter("@DCTYPE", System.Data.DbType.Byte, Convert.ToByte(DebitCredit));
                    Dorlevel.Database.RCReader.RCDBReader reader = cmd.ExecuteReader() as Dorlevel.Database.RCReader.RCDBReader;

                    // Only the first row is read, and columns 0, 1 and 2 map by position to
                    // Amount, FXAmount and Quantity, so the procedure's column order must not
                    // change.
                    if (reader.Read())
                    {
                        Amount = new AccountExecuter(reader.GetDBField(0).AsDouble);
                        FXAmount = new AccountExecuter(reader.GetDBField(1).AsDouble);
                        Quantity = new AccountExecuter(reader.GetDBField(2).AsDouble);
                    }
                    else
                    {
                        Amount = new AccountExecuter(0);
                        FXAmount = new AccountExecuter(0);
                        Quantity = new AccountExecuter(0);
                    }
                }
            }
        }
    }

    public class AccountExecuter : DataProviderExecuterBase
    {
        public AccountExecuter(Double value) : base(value) { }

        /// <summary>
        /// Returns FValue as it is, with no further computation.
        /// </summary>
        public override double Calculate()
        {
            return FValue;
        }
    }
}
