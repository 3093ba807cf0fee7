/*
 * Password changes and the password-warning lookup are handed to a COM login manager. Each method
 * opens the COM wrapper and a bridge context in nested using blocks, makes one call, and disposes
 * both before returning. The two change methods differ only in which logon detail builds the
 * bridge context: the current session's or one the caller supplies. The COM result is cast to
 * ChangePasswordInfoDAL, so a different return type surfaces as an InvalidCastException here.
 */
using System.Data.SqlClient;
using Dorlevel.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Forerunner;
using Dorlevel.NECO;
using Dorlevel.Resource.Common;
using W32CBLL;

namespace Dorlevel.BLL.Core.UserManagement
{
    public class PasswordManagerBLL : DRAVEVIA
    {
        /// <summary>
        /// Callers need Update rights on program 5 of the core package. The overload below carries
        /// the same demand.
        /// </summary>
        [DorlevelPackSecurity(System.Security.Permissions.SecurityAction.Demand, Package = PackageType.TEMELSET, ModuleId = 0, ProgramId = 5, SecurityItems = DorlevelPackSecurityItem.Update)]
        public ChangePasswordInfoDAL ChangePassword(string OldPassword, string NewPassword, string ConfirmPassword)
        {
            ChangePasswordInfoDAL CInfoDAL;

            using (RCCOMObject<LoginManagerClass> ManagerCOMObj = new RCCOMObject<LoginManagerClass>())
            using (FrBridgeGlobal Gl = new FrBridgeGlobal(true, null, LogonDetail.currentLogonDetail))
                CInfoDAL = (ChangePasswordInfoDAL)ManagerCOMObj.COMObj.ChangePassword(Gl, OldPassword, NewPassword, ConfirmPassword);

            return CInfoDAL;
        }

        [DorlevelPackSecurity(System.Security.Permissions.SecurityAction.Demand, Package = PackageType.TEMELSET, ModuleId = 0, ProgramId = 5, SecurityItems = DorlevelPackSecurityItem.Update)]
        public ChangePasswordInfoDAL ChangePasswordByLogonDetail(LogonDetail LD, string OldPassword, string NewPassword, string ConfirmPassword)
        {
            ChangePasswordInfoDAL CInfoDAL;

            using (RCCOMObject<LoginManagerClass> ManagerCOMObj = new RCCOMObject<LoginManagerClass>())
            using (FrBridgeGlobal Gl = new FrBridgeGlobal(true, null, LD))
                CInfoDAL = (ChangePasswordInfoDAL)ManagerCOMObj.COMObj.ChangePassword(Gl, OldPassword, NewPassword, ConfirmPassword);

            return CInfoDAL;
        }

        /// <summary>
        /// Unlike the two change methods, no permission demand is declared on this method.
        /// </summary>
        public string GetPasswordWarning()
        {
            string PasswordWarning;
            using (RCCOMObject<LoginManagerClass> ManagerCOMObj = new RCCOMObject<LoginManagerClass>())
            using (FrBridgeGlobal Gl = new FrBridgeGlobal(true, null, LogonDetail.currentLogonDetail))
            {
                // The string comes straight from the COM login manager for the current logon and
                // is not checked or altered here.
                PasswordWarning = ManagerCOMObj.COMObj.GetPasswordWarning(Gl);
            }

            return PasswordWarning;
        }
    }
}
