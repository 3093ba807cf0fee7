/*
 * Forwards password operations to the change-password BLL, which is also this screen's bound
 * object type, and returns the business layer's replies. The UI runs no checks of its own: the
 * old, new and confirmation passwords are all passed straight through.
 */
namespace Dorlevel.UIService.Core.UserManagement
{
    using Catalogs = Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database;
    using Dorlevel.DAL.Common;
    using Dorlevel.POPS.Common;
    using Dorlevel.UIService.Core.Common;

    public class PasswordManagerUI : TSNECOUI<ChangePasswordPOPS>
    {
        public override string BusinessObjectTypeName => 
            Catalogs.BLL.Core.UserManagement.USERMNG_CHANGEPASSBLL;

        public override LanguageResource Caption =>
            new LanguageResource(0xec);

        /// <summary>
        /// Sends an empty argument array; the as-cast gives null for any reply that is not a
        /// string.
        /// </summary>
        public string GetPasswordWarning() =>
            (base.InvokeBll(this.BusinessObjectTypeName, "GetPasswordWarning", new object[0]) as string);

        /// <summary>
        /// The direct cast throws InvalidCastException if the reply is not a ChangePasswordInfoDAL.
        /// </summary>
        public ChangePasswordInfoDAL ChangePassword(string OldPassword, string NewPassword, string ConfirmPassword) =>
            ((ChangePasswordInfoDAL) base.InvokeBll(this.BusinessObjectTypeName, "ChangePassword", new object[] { OldPassword, NewPassword, ConfirmPassword }));

        /// <summary>
        /// The LogonDetail goes first, followed by the three passwords in the same order as in
        /// ChangePassword.
        /// </summary>
        public ChangePasswordInfoDAL ChangePasswordByLogonDetail(LogonDetail LD, string OldPassword, string NewPassword, string ConfirmPassword) =>
            ((ChangePasswordInfoDAL) base.InvokeBll(this.BusinessObjectTypeName, "ChangePasswordByLogonDetail", new object[] { LD, OldPassword, NewPassword, ConfirmPassword }));
    }
}
