/*
 * Checks a user's login through a COM login manager, with or without a password, and leaves each
 * subclass to supply its own caption. Both checks create a COM wrapper and a bridge built from the
 * LogonDetail, pass the bridge to the manager, and dispose both when the call returns.
 */
namespace Dorlevel.BLL.Login
{
    using Dorlevel.Core;
    using Dorlevel.DAL.Common;
    using Dorlevel.Database;
    using Dorlevel.Forerunner;
    using Dorlevel.NECO;
    using W32CBLL;

    public abstract class BaseLoginBLL : DRAVEVIA
    {
        public abstract string GetCaption();

        public LoginInfoDAL CheckLogin(LogonDetail ld, string UserName, string PassWord)
        {
            using (RCCOMObject<LoginManagerClass> loginManager = new RCCOMObject<LoginManagerClass>())
            {
                using (FrBridgeGlobal bridge = new FrBridgeGlobal(true, ld))
                {
                    // The COM result is cast through object, so a result that is not a
                    // LoginInfoDAL throws InvalidCastException.
                    return (LoginInfoDAL)(object)loginManager.COMObj.Login(bridge, UserName, PassWord);
                }
            }
        }

        public LoginInfoDAL CheckLoginWithoutPassword(LogonDetail ld, string UserName)
        {
            using (RCCOMObject<LoginManagerClass> loginManager = new RCCOMObject<LoginManagerClass>())
            {
                // Unlike CheckLogin, the bridge is built without the leading true argument.
                using (FrBridgeGlobal bridge = new FrBridgeGlobal(ld))
                {
                    return (LoginInfoDAL)(object)loginManager.COMObj.LoginWithoutPassword(bridge, UserName);
                }
            }
        }
    }
}
