/*
 * Builds an in-memory customer table holding generated test rows and returns it, without reading
 * any stored customers.
 */
using System;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.BLL.Core.CRM
{
    public class CustomersBLL : Dorlevel.NECO.DRAVEVIA
    {
        public static TblCaSabitDAL GetCustomers()
        {
            TblCaSabitDAL custTable = new TblCaSabitDAL();
            // The loop runs for i = 1 through 9, so it creates nine records with codes "1" to "9"
            // and names such as "test customer 3".
            for (int i = 1; i < 10; i++)
            {
                custTable.StartNewRecord();
                custTable.CustomerCode = Convert.ToString(i);
                custTable.CustomerName = "test customer " + Convert.ToString(i);
                custTable.CommitNewRecord();
            }
            return custTable;
        }
    }
}
