/*
 * Moves customer data between the CRM tables and the main customer table TBLCASABIT.
 * SaveCrmCustomer first registers any new group and report codes. It then either inserts a new
 * customer with entity id -2 and branch -1, together with its TBLCASABITEK row and CRM row, or
 * updates the existing customer and inserts or updates its CRM row. ConvertCRMCustomerToCustomer
 * later moves such a customer out of entity -2. Raw SQL runs as parameterized commands on the DM's
 * own connection through fillByCommand.
 */
using System;
using System.Linq;

using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using System.Data;

using Dorlevel.DM.Core.Customer;

using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;

using Dorlevel.Database;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMCaSabitDM : WFDM<CRMCaSabitDAL>
    {
        private void insertIntoTblCaSabitEk(TblCaSabitDAL cs)
        {
            // Adds the companion TBLCASABITEK row for a customer, stamped with the current user's
            // name and the local time of the call.
            string sql = "INSERT INTO TBLCASABITEK (CARI_KOD,KAYITYAPANKUL,KAYITTARIHI) VALUES (" + Dorlevel.Database.RCDBCoreLib.GetParam("CustomerCode") + "," + Dorlevel.Database.RCDBCoreLib.GetParam("InsertUser") + "," + Dorlevel.Database.RCDBCoreLib.GetParam("InsertDate") + ")";

            
            using (IDbCommand dbcommand = DBConnection.CreateCommand())
            {
                Database.RCCommand.IRCDBCommand cmd = dbcommand as Database.RCCommand.IRCDBCommand;
                cmd.CommandText = sql;
                cmd.AddParameter("CustomerCode", DbType.AnsiString, cs.CustomerCode);
                cmd.AddParameter("InsertUser", DbType.AnsiString, RCGlobals.Current.CurrentUser.UName);
                cmd.AddParameter("InsertDate", DbType.DateTime, System.DateTime.Now);

                fillByCommand(cmd);
            }
        }

        private void InsertDistinctGroups(TblCaSabitDALExtra dalObject)
        {
            // All six codes are handled the same way: skipped when empty, and registered in their
            // own code table only if not already there, so repeated saves add no duplicates. The
            // codes must not be null, since Equals is called on them.
            if (!dalObject.GroupCode.Equals(String.Empty))
            {
                using (CustomerGroupDM cg = new CustomerGroupDM())
                {
                    if (!cg.CodeExists(dalObject.GroupCode))
                        cg.RegisterCode(dalObject.GroupCode);
                }
            }
            if (!dalObject.ReportCode1.Equals(String.Empty))
            {
                using (CustomerCode1DM cc1 = new CustomerCode1DM())
                {
                    if (!cc1.CodeExists(dalObject.ReportCode1))
                        cc1.RegisterCode(dalObject.ReportCode1);
                }
            }
            if (!dalObject.ReportCode2.Equals(String.Empty))
            {
                using (CustomerCode2DM cc2 = new CustomerCode2DM())
                {
                    if (!cc2.CodeExists(dalObject.ReportCode2))
                        cc2.RegisterCode(dalObject.ReportCode2);
                }
            }
            if (!dalObject.ReportCode3.Equals(String.Empty))
            {
                using (CustomerCode3DM cc3 = new CustomerCode3DM())
                {
                    if (!cc3.CodeExists(dalObject.ReportCode3))
                        cc3.RegisterCode(dalObject.ReportCode3);
                }
            }
            if (!dalObject.ReportCode4.Equals(String.Empty))
            {
                using (CustomerCode4DM cc4 = new CustomerCode4DM())
                {
                    if (!cc4.CodeExists(dalObject.ReportCode4))
                        cc4.RegisterCode(dalObject.ReportCode4);
                }
            }
            if (!dalObject.ReportCode5.Equals(String.Empty))
            {
                using (CustomerCode5DM cc5 = new CustomerCode5DM())
                {
                    if (!cc5.CodeExists(dalObject.ReportCode5))
                        cc5.RegisterCode(dalObject.ReportCode5);
                }
            }
        }

        /// <summary>
        /// Gets related row in CRMCASABIT table
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        public CRMCaSabitDAL GetCrmCustomer(string customerCode)
        {
            // Returns the DAL filled with the rows whose CARI_KOD equals the code; it may hold no
            // rows.
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                sqb.AddFilter(new SQLCondition("CARI_KOD", SQLOperator.Equal, customerCode));
                return FillBySelectQueryBuilder(sqb);
            }
        }

        public void SaveCrmCustomer(TblCaSabitDALExtra tblcs, TBLCRMCaSabitDAL tblcrmcs)
        {
            using (TblCaSabitDMExtra tblcsm = new TblCaSabitDMExtra())
            using (TBLCRMCaSabitDM tblcrmcsm = new TBLCRMCaSabitDM())
            {
                InsertDistinctGroups(tblcs);

                // A new customer is saved in a fixed order: customer row, then its TBLCASABITEK
                // row, then the CRM row.
                if (tblcs.InNewRecord)
                {
                    // Entity id -2 is the value ConvertCRMCustomerToCustomer looks for when it
                    // assigns the customer to another entity id.
                    tblcs.EntityId = -2;
                    tblcs.BranchId = -1;
                    tblcs.CommitNewRecord();
                    tblcsm.Insert(tblcs);

                    insertIntoTblCaSabitEk(tblcs);
                    tblcrmcsm.Insert(tblcrmcs);
                }
                else
                {
                    tblcsm.Update(tblcs);
                    // For an existing customer the CRM row may still be new, so its row state
                    // decides between insert and update.
                    if (tblcrmcs.RowState == DataRowState.Added)
                        tblcrmcsm.Insert(tblcrmcs);
                    else
                        tblcrmcsm.Update(tblcrmcs);
                }
            }
        }
        /// <summary>
        /// Insert customer from CRM to ERP.
        /// </summary>
        /// <param name="tblcs"></param>
        /// <param name="tblcrmcs"></param>
        public void InsertCrmCustomer(TblCaSabitDAL tblcs, TBLCRMCaSabitDAL tblcrmcs)
        {
            using (TblCaSabitDM tblcsm = new TblCaSabitDM())
            using (TBLCRMCaSabitDM tblcrmcsm = new TBLCRMCaSabitDM())
            using (TBLCRMCaSabitDAL tblcrmcsNewRow = new TBLCRMCaSabitDAL())
            {
                // Unlike SaveCrmCustomer, this sets no entity or branch id and registers no group
                // codes; the caller's values are inserted as given.
                tblcsm.Insert(tblcs);
                insertIntoTblCaSabitEk(tblcs);
                tblcrmcsm.Insert(tblcrmcs);
            }
        }

        public bool CustomerExists(string customerCode)
        {
            // Checks the main customer table through TblCaSabitDM, not the CRM table.
            using (TblCaSabitDM cs = new TblCaSabitDM())
                return cs.CodeExist(customerCode);
        }

        protected string insertCrmCandidate(string custCode)
        {
            using (CRMAdayDM cd = new CRMAdayDM())
            {
                using (CrmAdayDAL dal = cd.PrepareNewDAL())
                {

                    dal.CustomerCode = custCode;
                    using (CRMCommonBLL iib = new CRMCommonBLL())
                    {
                        // The candidate code is the next value of the Candidate incremental field
                        // for this customer, taken before the record is committed and inserted.
                        dal.Code = iib.GetNextIncrementalField(CRMIncrementalField.Candidate, dal.CustomerCode);
                    }

                    dal.CommitNewRecord();

                    cd.Insert(dal);

                    return dal.Code;
                }
            }
        }

        /// <summary>
        /// Convert CRM Customerz to Customer
        /// </summary>
        /// <param name="custCode"></param>
        /// <param name="entityID"></param>
        public void ConvertCRMCustomerToCustomer(string custCode, int entityID)
        {
            // Only a row still at entity -2 is changed; a customer already under another entity,
            // or an unknown code, leaves the table untouched.
            string sql = "UPDATE TBLCASABIT SET ISLETME_KODU = " + Dorlevel.Database.RCDBCoreLib.GetParam("EntityId") + " WHERE CARI_KOD = " + Dorlevel.Database.RCDBCoreLib.GetParam("CustCode") + " and ISLETME_KODU = " + Dorlevel.Database.RCDBCoreLib.GetParam("CRMEntityId");
            using (IDbCommand dbCmd = DBConnection.CreateCommand())
            {
                Database.RCCommand.IRCDBCommand cmd = dbCmd as Database.RCCommand.IRCDBCommand; 
                cmd.CommandText = sql;
                cmd.AddParameter("CustCode", DbType.AnsiString, custCode);
                cmd.AddParameter("EntityId", DbType.Int32, entityID);
                cmd.AddParameter("CRMEntityId", DbType.Int32, -2);

                fillByCommand(cmd);
            }
        }
    }
}
