/*
 * Maintains TBLCRMCaSabit rows keyed by customer code, with a validator that checks the customer
 * code before insert, delete and post. The DM looks rows up by primary key or by CARI_KODU, wraps
 * insert and update, and deletes by code through a parameterized command. It plugs in its own
 * validator and returns no workflow type.
 */
using System;

using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMCaSabitValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TBLCRMCaSabitDAL
    {

        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            Assert(Dorlevel.Core.RCCoreLib.NotAssigned(dalObject.CurrentAccountCode), Dorlevel.Resource.Common.TextResource.CantBeEmpty("Customer Code"));
        }

        protected override void DoBeforeDelete(gtDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
            Assert(Dorlevel.Core.RCCoreLib.NotAssigned(dalObject.CurrentAccountCode), Dorlevel.Resource.Common.TextResource.CantBeEmpty("Customer Code"));
        }

        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            // Only the post check trims the code first, so a code made only of spaces is tested as
            // empty here; Trim also requires the code to be non-null.
            Assert(Dorlevel.Core.RCCoreLib.NotAssigned(dalObject.CurrentAccountCode.Trim()), Dorlevel.Resource.Common.TextResource.CantBeEmpty("Customer Code"));
        }
    }

    public class TBLCRMCaSabitDM : WFDM<TBLCRMCaSabitDAL>
    {
        public bool CodeExist(string code)
        {
            TBLCRMCaSabitDAL dal = fillByPKValues(code);
            // True when the primary-key fill returns at least one row.
            return !dal.IsEmpty;

        }
        
        public void UpdateCustomer(TBLCRMCaSabitDAL customer)
        {
            Update(customer);
        }

        public void InsertCustomer(TBLCRMCaSabitDAL customer)
        {
            Insert(customer);
        }

        public void DeleteCustomer(string customerCode)
        {
            using (Database.RCCommand.IRCDBCommand cmd = DBConnection.CreateCommand() as Database.RCCommand.IRCDBCommand)
            {
                // The table name comes from the DAL metadata and the code is bound as the CUSTCODE
                // parameter; an unknown code deletes no rows.
                cmd.CommandText = string.Format("DELETE FROM {0} WHERE CARI_KODU={1}", DALMetaData.TableName, Dorlevel.Database.RCDBCoreLib.GetParam("CUSTCODE"));

                cmd.AddParameter("CUSTCODE", System.Data.DbType.AnsiString, customerCode);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gets related row in TBLCRMCASABIT table
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        public TBLCRMCaSabitDAL GetCrmCustomer(string customerCode)
        {
            using( SelectQueryBuilder sqb=GetNewSelectQueryBuilder(true))
            {
                sqb.AddFilter(new SQLCondition("CARI_KODU", SQLOperator.Equal, customerCode));
                return FillBySelectQueryBuilder(sqb);
            }


        }

        protected override DALBaseValidation<TBLCRMCaSabitDAL> GetDALValidationInstance()
        {
            // Returning this validator makes the DM's record checks use the customer-code rules
            // above.
            return new TBLCRMCaSabitValidator<TBLCRMCaSabitDAL>();
        }

        protected override Type GetDMLWFType()
        {
            return null; // disable default workflow
        }
    }
}
