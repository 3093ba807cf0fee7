/*
 * Runs two read-only queries over CAHAR customer transactions. One fills a CaharDAL with
 * invoice-type rows, optionally for a single customer, and the other returns a customer's debit
 * total minus credit total.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.RCReader;
using Dorlevel.WCF.DataCenter;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DM.Core.Accounting;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Customer
{
    public class CaharDM : NECODMRoot<CaharDAL>
    {
        public CaharDAL GetCustomerInvoices(string customerCode)
        {
            using (SelectQueryBuilder qrBuilder = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup Group = new SQLAndGroup();
                // Only the empty string skips the customer filter; any other value, null included,
                // adds the CARI_KOD condition.
                if (customerCode != "")
                {
                    Group.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.Equal, customerCode));
                }
                // Rows must be of type "B" with BORC > 0 or of type "C" with ALACAK > 0, and this
                // group is joined by AND to the customer filter.
                SQLOrGroup SubGroup = new SQLOrGroup();
                SQLAndGroup btype = new SQLAndGroup();
                btype.Filters.Add(new SQLCondition("HAREKET_TURU", SQLOperator.Equal, "B"));
                btype.Filters.Add(new SQLCondition("BORC", SQLOperator.Great, 0));
                SQLAndGroup ctype = new SQLAndGroup();
                ctype.Filters.Add(new SQLCondition("HAREKET_TURU", SQLOperator.Equal, "C"));
                ctype.Filters.Add(new SQLCondition("ALACAK", SQLOperator.Great, 0));
                SubGroup.Filters.Add(btype);
                SubGroup.Filters.Add(ctype);
                Group.Filters.Add(SubGroup);

                qrBuilder.AddFilter(Group);
                return FillBySelectQueryBuilder(qrBuilder);
            }
        }

        public double GetCustomerBalance(string CustomerCode)
        {
            StringBuilder sqlStr = new StringBuilder();

            sqlStr.AppendLine("SELECT");
            // Gives debit total minus credit total; for example, BORC 100 and 50 with ALACAK 30
            // gives 120.
            sqlStr.AppendLine("(SUM(BORC) - SUM(ALACAK))");
            sqlStr.AppendLine("FROM CAHAR");
            sqlStr.AppendLine("WHERE CARI_KOD = " + RCDBCoreLib.GetParam("CUSTOMERCODE"));

            List<BasicDBParameter> parlist = new List<BasicDBParameter>();
            parlist.Add(new BasicDBParameter() { Name = "CUSTOMERCODE", Value = CustomerCode, NativeType = typeof(String) });

            DataTable dt = Fill(sqlStr.ToString(), parlist.ToArray());

            double result = 0;
            if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
            {
                // Returns 0 when no table or row comes back or the value is DBNull. SQL gives NULL
                // when no row matches or when either SUM is NULL.
                result = (dt.Rows[0][0] is DBNull) ? 0 : Convert.ToDouble(dt.Rows[0][0]);
            }
            return result;


        }
    }
}
