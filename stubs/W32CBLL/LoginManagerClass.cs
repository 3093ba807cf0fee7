// Stand-in for W32CBLL, the COM type library of the Win32 business core (its login manager), which
// no registry serves: only the members this project calls. User accounts and their passwords are
// kept and checked by the core, a sign-in service that is not rebuilt here; this plain stand-in
// lets the callers run and, with no core to check against, signs nobody in.
using Dorlevel.DAL.Common;
using RCFRBridge;

namespace W32CBLL
{
    public class LoginManagerClass
    {
        private const string NO_CORE_MESSAGE = "User accounts are checked by the Win32 core, which is not installed.";

        /// <summary>
        /// Answers as the core does when it cannot reach the user store: DBFailed, with the reason.
        /// </summary>
        public object Login(IRCGlobal bridge, string userName, string password)
        {
            return Refused();
        }

        public object LoginWithoutPassword(IRCGlobal bridge, string userName)
        {
            return Refused();
        }

        /// <summary>
        /// The old password cannot be checked without the core, so the change is refused as a wrong
        /// old password.
        /// </summary>
        public object ChangePassword(IRCGlobal bridge, string oldPassword, string newPassword, string confirmPassword)
        {
            ChangePasswordInfoDAL info = new ChangePasswordInfoDAL();
            info.Result = PasswordChangeResult.WrongOldPassword;
            info.ChangePasswordMessage = NO_CORE_MESSAGE;
            return info;
        }

        /// <summary>
        /// Password expiry warnings come from the core's password policy; there is none to warn of.
        /// </summary>
        public string GetPasswordWarning(IRCGlobal bridge)
        {
            return string.Empty;
        }

        private static LoginInfoDAL Refused()
        {
            LoginInfoDAL info = new LoginInfoDAL();
            info.Result = LoginResult.DBFailed;
            info.LoginMessage = NO_CORE_MESSAGE;
            return info;
        }
    }
}
