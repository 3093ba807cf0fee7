/*
 * Base data module for customer e-mail rows that adds a bulk delete of every CARIEMAIL row for one
 * customer.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.RCCommand;
using System.Data;
using Dorlevel.Database;


namespace Dorlevel.DM.Core.Customer
{
    public abstract class CariEmailBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : CariEmailDAL
    {
        public void DeleteByCustomerCode(string CustomerCode)
        {
            using (IRCDBCommand cm = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The trimmed customer code is bound as a parameter, and a single statement
                // removes all of that customer's rows at once.
                cm.CommandText = "DELETE CARIEMAIL WHERE CARI_KOD=" + RCDBCoreLib.GetParam("CUSTOMERCODE");
                cm.AddParameter("CUSTOMERCODE", DbType.String, CustomerCode.Trim());
                cm.ExecuteNonQuery();
            }
        }
    
    
    }
}
