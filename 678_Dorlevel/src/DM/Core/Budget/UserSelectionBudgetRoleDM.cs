/*
 * Lists the users who can be chosen for roles on a budget or a budget component, with each user's
 * role and allowed operation. Each public method takes the branch either as an argument or from
 * the logon's PackageSegmentValue. It then calls a private method that selects from a database
 * table function and copies every returned row into one DAL object. The component function also
 * receives the logged-on user's id, so its result depends on who is logged on.
 */
using System;
using System.Data;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.Database.DAL;
using RCDBCore = Dorlevel.Database;

namespace Dorlevel.DM.Core.Budget
{
    public class UserSelectionBudgetRoleDM : NECODMReadOnly<UserSelectionBudgetRoleDAL>
    {
        /// <summary>
        /// Calls NSF_BILESENKULGETIR with branch, current user id and component id as SKOD, UID and
        /// BILESEN_ID.
        /// </summary>
        private UserSelectionBudgetRoleDAL InternalGetAllowedComponentUsers(int ComponentId, int BranchId)
        {
            using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
            {
                command.CommandText = "SELECT * FROM " +
                    RCDBCore.RCDBCoreLib.GetDBFunctionCall("NSF_BILESENKULGETIR(" + RCDBCore.RCDBCoreLib.GetParam("SKOD") + "," +
                    RCDBCore.RCDBCoreLib.GetParam("UID") + "," + RCDBCore.RCDBCoreLib.GetParam("BILESEN_ID") + ")");
                command.AddParameter("SKOD", DbType.Int32, BranchId);
                command.AddParameter("UID", DbType.Int32, RCDBCore.LogonDetail.currentLogonDetail.UserId);
                command.AddParameter("BILESEN_ID", DbType.Int32, ComponentId);
                UserSelectionBudgetRoleDAL dalObj = new UserSelectionBudgetRoleDAL();
                // A function returning no rows leaves the DAL object empty, not null.
                using (RCDBReader reader = command.ExecuteReader() as RCDBReader)
                    while (reader.Read())
                    {
                        dalObj.StartNewRecord();
                        // Columns are read by position: 0 user id, 1 user name, 2 role, 3
                        // operation. The function's column order must match this.
                        dalObj.UserId = reader.GetDBField(0).AsInt16;
                        dalObj.UserName = reader.GetDBField(1).AsString;
                        // The role and operation values are cast straight to the enums, and an
                        // integer outside an enum's defined values still casts without error.
                        dalObj.UserRole = (BudgetUserRole)reader.GetDBField(2).AsInteger;
                        dalObj.Operation = (ComponentRoleOperation)reader.GetDBField(3).AsByte;
                        // Every row opens and commits its own record, so the object holds one
                        // record per returned row, in reader order.
                        dalObj.CommitNewRecord();
                    }
                return dalObj;
            }
        }

        /// <summary>
        /// NSF_BUTCEKULGETIR receives only the budget id and branch as BUTCE_ID and BCODE, not the
        /// current user; the rows are read exactly as for components.
        /// </summary>
        private UserSelectionBudgetRoleDAL InternalGetAllowedBudgetUsers(int BudgetId, int BranchId)
        {
            using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
            {
                command.CommandText = "SELECT * FROM " + RCDBCore.RCDBCoreLib.GetDBFunctionCall("NSF_BUTCEKULGETIR(" + RCDBCore.RCDBCoreLib.GetParam("BUTCE_ID") + "," + RCDBCore.RCDBCoreLib.GetParam("BCODE") + ")");
                command.AddParameter("BUTCE_ID",DbType.Int32,BudgetId);
                command.AddParameter("BCODE", DbType.Int32, BranchId);
                UserSelectionBudgetRoleDAL dalObj = new UserSelectionBudgetRoleDAL();
                using (RCDBReader reader = command.ExecuteReader() as RCDBReader)
                    while (reader.Read())
                    {
                        dalObj.StartNewRecord();
                        dalObj.UserId = reader.GetDBField(0).AsInt16;
                        dalObj.UserName = reader.GetDBField(1).AsString;
                        dalObj.UserRole = (BudgetUserRole)reader.GetDBField(2).AsInteger;
                        dalObj.Operation = (ComponentRoleOperation)reader.GetDBField(3).AsByte;
                        dalObj.CommitNewRecord();
                    }
                return dalObj;
            }
        }

        public UserSelectionBudgetRoleDAL GetAllowedBudgetUsersByBranchId(int BudgetId, int BranchId)
        {
            return InternalGetAllowedBudgetUsers(BudgetId,BranchId);
        }

        public UserSelectionBudgetRoleDAL GetAllowedBudgetUsers(int BudgetId)
        {
            // The branch comes from Convert.ToInt32 on the logon's PackageSegmentValue. A value it
            // cannot convert throws here, before any query runs.
            return InternalGetAllowedBudgetUsers(BudgetId,Convert.ToInt32(RCDBCore.LogonDetail.currentLogonDetail.PackageSegmentValue));
        }

        public UserSelectionBudgetRoleDAL GetAllowedComponentUsers(int ComponentId)
        {
            return InternalGetAllowedComponentUsers(ComponentId, Convert.ToInt32(RCDBCore.LogonDetail.currentLogonDetail.PackageSegmentValue));
        }

        public UserSelectionBudgetRoleDAL GetAllowedComponentUsersByBranchId(int ComponentId, int BranchId)
        {
            return InternalGetAllowedComponentUsers(ComponentId, BranchId);
        }
    }
}
