// Stand-in for B2BLoginClass of B2BXBLL, the COM type library of the Win32 B2B business core,
// which no registry serves: only the members this project calls, written from its callers
// (B2BUserManagementBLL). The core keeps the B2B users; without it no B2B user is known, and the
// password and hint question changes that only it carries out refuse.
using System;
using Dorlevel.DAL.Core.B2B.Login;
using RCFRBridge;

namespace B2BXBLL
{
    public class B2BLoginClass
    {
        private static Exception CoreMissing(string operation)
        {
            return new NotSupportedException(operation + " needs the Win32 B2B business core, which is not installed.");
        }

        /// <summary>The B2B user record of the user; null, as no B2B user is known without the core.</summary>
        public object GetUserInfo(IRCGlobal bridge, string userName)
        {
            return null;
        }

        public object ChangePassword(IRCGlobal bridge, string oldAnswer, B2BUDAL userInfo)
        {
            throw CoreMissing("B2B password change");
        }

        public object ChangeQuestionAnswer(IRCGlobal bridge, string oldPassword, string newPassword, string confirmPassword, string hintQuestion, string hintAnswer)
        {
            throw CoreMissing("B2B hint question change");
        }
    }
}
