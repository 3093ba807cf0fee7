/*
 * Renames a customer code in the database by calling the NSP_CARIKODU_CHANGE stored procedure with
 * the old code, the new code and a one-letter flag that says whether the old record is deleted.
 */
using System;
using Dorlevel.Database.RCDBConnection;
using System.Data;
using Dorlevel.Database.RCCommand;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.BLL.Core.Customer
{
    public class CustomerOperationsBLL : NECO.DRAVEVIA
    {
        public bool ChangeCustomerCode(string oldCode, string newCode, bool deleteAfterTransfer)
        {
            // Maps the bool to the letters the procedure takes for SILINSIN: 'E' when
            // deleteAfterTransfer is true, 'H' when it is false.
            char deleteOld = deleteAfterTransfer ? 'E' : 'H';
            try
            {
                using (IDbConnection cn = RCDBConnUtils.GetDefaultRCDBConnection())
                {
                    using (IRCDBCommand RCComm = cn.CreateCommand() as IRCDBCommand)
                    {
                        RCComm.CommandType = CommandType.StoredProcedure;
                        RCComm.CommandText = "NSP_CARIKODU_CHANGE";
                        RCComm.AddParameter("ESKIKOD", DbType.String, oldCode);
                        RCComm.AddParameter("YENIKOD", DbType.String, newCode);
                        RCComm.AddParameter("SILINSIN", DbType.String, deleteOld);
                        RCComm.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from the connection or the call is reported through RaiseErr, with
                // the original exception passed along.
                RCCoreLib.RaiseErr(this, typeof(RCException<CustomerOperationsBLL>), e.Message, e);
            }
            // Returns true on every path that reaches this line. A failure is signalled only
            // through RaiseErr.
            return true;
        }
    }
}
