/*
 * Base data manager for check and note slips, where each subclass fixes its slip type and module
 * type. Slip numbers are checked by counting matching rows with a parameterized query on the DAL's
 * table, either within the current branch (CheckSlip) or with no branch condition
 * (CheckCodeIdValue). UpdateDeletedItems clears the outgoing-slip fields on checks or notes
 * removed from a slip. DMSlipType and DMModuleType are turned into database values through
 * DBSlipType and DBModuleType before they go into a query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;


namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// 
    /// </summary>
    public abstract class SlipCheckPNoteEDM<gtDAL> : TblBordroMasDM<gtDAL>, Database.DAL.ICodeIdOperation
        where gtDAL : BordroMasDAL
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected abstract SlipType DMSlipType { get; }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected abstract ModuleType DMModuleType { get; }

        #region Public Methods
        /// <summary>
        /// 
        /// </summary>
        /// <param name="slipNo"></param>
        /// <returns></returns>
        public bool CheckSlip(string slipNo)
        {
            // The branch comes from the logon's PackageSegmentValue converted to Int16. A value
            // that is not a number in the Int16 range makes this throw before any query runs.
            return this.SlipExists(Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue),
                 new DBSlipType(DMSlipType).ObjectValue, slipNo, new DBModuleType(DMModuleType).ObjectValue);
        }
        /// <summary>
        /// True when the branch already has a slip with this number, type and module.
        /// </summary>
        protected bool SlipExists(short branchId, char slipType, string slipNo, short moduleNo)
        {
            using (IRCDBCommand cmd = this.DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Named parameters carry all four values, and any COUNT above zero means the slip
                // exists, so duplicate rows still count as found.
                cmd.CommandText = string.Format(@"SELECT COUNT(*) FROM {0} WHERE SUBE_KODU={1} AND BORDRONO={2} AND BORDROTIP={3} AND MODULNO={4}",
                    this.DALMetaData.TableName, RCDBCoreLib.GetParam("BRANCH"), RCDBCoreLib.GetParam("SLIPNO"),
                    RCDBCoreLib.GetParam("SLIPTYPE"), RCDBCoreLib.GetParam("MODULENO"));
                cmd.AddParameter("BRANCH", System.Data.DbType.Int16, branchId);
                cmd.AddParameter("SLIPNO", System.Data.DbType.String, slipNo);
                cmd.AddParameter("SLIPTYPE", System.Data.DbType.String, slipType);
                cmd.AddParameter("MODULENO", System.Data.DbType.Int16, moduleNo);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="deletedItems"></param>
        /// <returns></returns>
        protected string DeletedItemStr(List<string> deletedItems)
        {
            // Builds a quoted, comma-separated list: for ["A1", "B2"] the result is 'A1','B2', and
            // an empty list gives an empty string.
            string sumStr = string.Empty;
            for (int i = 0; i < deletedItems.Count; i++)
            {
                if (i == deletedItems.Count - 1)
                    sumStr += "'" + deletedItems[i] + "'";
                else
                    sumStr += "'" + deletedItems[i] + "'" + ",";
            }

            return sumStr;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="deletedItems"></param>
        public void UpdateDeletedItems(ModuleType mdlType, List<string> deletedItems)
        {
            // Any module type other than CustomerCheck updates MSEN instead of MCEK.
            string tableName = (mdlType == ModuleType.CustomerCheck) ? "MCEK" : "MSEN";
            using (IRCDBCommand cmd = this.DBConnection.CreateCommand() as IRCDBCommand)
            {
                string[] paramNames = new string[deletedItems.Count];
                // Adds one parameter per item, named SCNO0, SCNO1 and so on, so the IN list gets
                // one placeholder for each number in deletedItems.
                for (int i = 0; i < deletedItems.Count; i++)
                {
                    paramNames[i] = RCDBCoreLib.GetParam("SCNO" + i);
                    cmd.AddParameter("SCNO" + i, System.Data.DbType.String, deletedItems[i]);
                }

                // Clears the outgoing-slip fields and sets SC_YERI to 'P' on each listed SC_NO.
                // Numbers with no matching row are simply not updated.
                cmd.CommandText = @"UPDATE " + tableName + @" SET SC_VERB_NO = NULL, SC_VERILENK = NULL, " +
                    "SC_CIKTRH = NULL, SC_YERI = 'P' , CIKIS_BORDRO = NULL WHERE SC_NO IN (" +
                      string.Join(",", paramNames) + ")";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        /// <remarks>Place will be changed with interface</remarks>
        public virtual CekSenBaseDAL GetItems(SQLFilter filter)
        {
            // The base version returns null unless a subclass overrides it.
            return null;
        }
        
        #endregion


        #region ICodeIdOperation Members

        public bool CheckCodeIdValue(string codeValue)
        {
            bool returnValue;

            using (IRCDBCommand cmd = this.DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Runs the same count as SlipExists but without the SUBE_KODU condition, so a slip
                // number used in any branch is reported as taken.
                cmd.CommandText = string.Format(@"SELECT COUNT(*) FROM {0} WHERE BORDRONO={1} AND BORDROTIP={2} AND MODULNO={3}",
                    this.DALMetaData.TableName, RCDBCoreLib.GetParam("SLIPNO"),
                    RCDBCoreLib.GetParam("SLIPTYPE"), RCDBCoreLib.GetParam("MODULENO"));
                cmd.AddParameter("SLIPNO", System.Data.DbType.String, codeValue);
                cmd.AddParameter("SLIPTYPE", System.Data.DbType.String, new DBSlipType(DMSlipType).ObjectValue);
                cmd.AddParameter("MODULENO", System.Data.DbType.Int16, new DBModuleType(DMModuleType).ObjectValue);
                returnValue = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
            return returnValue;
        }

        #endregion
    }
}
