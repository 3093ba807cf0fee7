/*
 * Data model over the user table, scoped by branch. Some queries use the logged-on branch from
 * PackageSegmentValue, and others take the branch as an argument. Lists come from the select
 * builder; single values come from parameterized commands read through ExecuteScalarByDBField.
 * GetUsers keeps only positive user numbers, while GetUserCodeForParticularGroup looks only at
 * numbers below -1.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Core;
using System.Data;
using Dorlevel.DM.Core.Common;
using Dorlevel.DM.Common.UserManagement;
using Dorlevel.DM.Core.UserManagement;
using Dorlevel.DAL.Common.UserManagement;
using Dorlevel.Workflow;

namespace Dorlevel.DM.Core.UserManagement
{
    /// <summary>
    /// Dorlevel userların oluşturulması ve tüm kullanıcı ile ilgili kıstaların oluşturulmasını belirleyen ana sınıftır.
    /// </summary>
    public class KullanPDM : TBLKULLANPBaseDM<KullanPDAL>
    {
        public KullanPDAL GetUsers()
        {
            using (var sqb = this.GetNewSelectQueryBuilder(true))
            {
                sqb.AddFilter(new SQLCondition("SUBE_KODU", SQLOperator.Equal, LogonDetail.currentLogonDetail.PackageSegmentValue));
                // Only rows with KULLANICI_NO greater than zero are returned, so zero and negative
                // numbers are left out of the user list.
                sqb.AddFilter(new SQLCondition("KULLANICI_NO", SQLOperator.Great, "0"));
                return this.FillBySelectQueryBuilder(sqb);
            }
        }

        public KullanPDAL ValidateUsers(short[] UserCodes)
        {
            // Returns null instead of an empty DAL when no codes are given, so callers must check
            // for null.
            if (RCCoreLib.IsEmpty(UserCodes))
                return null;
            using (var sqb = this.GetNewSelectQueryBuilder(true))
            {
                sqb.AddFilter(new SQLCondition("SUBE_KODU", SQLOperator.Equal, LogonDetail.currentLogonDetail.PackageSegmentValue));

                // The short codes are boxed into an object array for the IN condition; for
                // example, codes 3 and 7 become { 3, 7 }.
                object[] values = new object[UserCodes.Length];
                UserCodes.CopyTo(values, 0);

                sqb.AddFilter(new SQLInCondition("KULLANICI_NO", values));
                return this.FillBySelectQueryBuilder(sqb);
            }
        }

        public string ParticipantUserControl(int participantBranchCode, int participantUserNo)
        {
            // The key values go in the order branch, then user number.
            KullanPDAL toControlAuthDAL = fillByPKValues(participantBranchCode, participantUserNo);

            if (!toControlAuthDAL.IsEmpty)
                return toControlAuthDAL.UserName;
            // Returns null when no user exists for that branch and number.
            return null;

        }

        public string GetUserClearName(int BranchCode, int UserId)
        {
            string returnValue;
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The name column is passed through the database function that is resolved for
                // NETSIFRELE with the 'H' argument, and the single value is returned as a string.
                cmd.CommandText = "SELECT " + RCDBCoreLib.GetDBFunctionName("NETSIFRELE") + "( KULLANICI_ISIM,'H' ) FROM KULLANP " +
                                  "WHERE SUBE_KODU = " + RCDBCoreLib.GetParam("SBKD") + " AND KULLANICI_NO = " + RCDBCoreLib.GetParam("KULNO");
                cmd.AddParameter("SBKD", DbType.Int32, BranchCode);
                cmd.AddParameter("KULNO", DbType.Int32, UserId);
                returnValue = cmd.ExecuteScalarByDBField().AsString;
            }
            return returnValue;
        }
        /// <summary>
        /// NetDrive servische hataları loglamak amacıyla eklenen kullanıcının mail adresi bilgisi.
        /// </summary>
        /// <param name="UserCode"></param>
        /// <returns></returns>
        public string GetUserEMailAddress(int UserCode)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT EMAIL FROM KULLANP WHERE SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHID") + " AND KULLANICI_NO = " + RCDBCoreLib.GetParam("USERCODE");
                // The branch comes from the current logon, not from an argument, so only users of
                // the logged-on branch are found.
                cmd.AddParameter("BRANCHID", DbType.Int32, LogonDetail.currentLogonDetail.PackageSegmentValue);
                cmd.AddParameter("USERCODE", DbType.Int32, UserCode);
                return cmd.ExecuteScalarByDBField().AsString;
            }
        }

        public short GetUserCodeForParticularGroup(int BranchCode, string UserName)
        {
            short returnValue;
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Only rows with KULLANICI_NO below -1 match this query, and the value is read as
                // Int16 to match the short return type.
                cmd.CommandText = "SELECT KULLANICI_NO FROM KULLANP WHERE SUBE_KODU = " + RCDBCoreLib.GetParam("SBKD") + " AND KULLANICI_ISIM = " + RCDBCoreLib.GetParam("KULISIM") + " AND KULLANICI_NO < -1";
                cmd.AddParameter("SBKD", DbType.Int32, BranchCode);
                cmd.AddParameter("KULISIM", DbType.String, UserName);
                returnValue = cmd.ExecuteScalarByDBField().AsInt16;
            }
            return returnValue;
        }

        public string GetGroupCodeByUserID(int BranchCode, int UserId)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Returns KULLANICI_ISIM, the same column that GetUserCodeForParticularGroup
                // matches on.
                cmd.CommandText = "SELECT KULLANICI_ISIM FROM KULLANP WHERE SUBE_KODU = " + RCDBCoreLib.GetParam("SBKD") + " AND KULLANICI_NO = " + RCDBCoreLib.GetParam("KULNO");
                cmd.AddParameter("SBKD", DbType.Int32, BranchCode);
                cmd.AddParameter("KULNO", DbType.Int32, UserId);
                return cmd.ExecuteScalarByDBField().AsString;
            }
        }
    }
}
