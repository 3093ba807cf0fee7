using Dorlevel.NECO;
using Dorlevel.DAL.Common;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.Common
{
    /// <summary>
    /// Kullanıcı business objesi
    /// </summary>
    public class UserLoginBLL : DRAVEVIA
    {
        /// <summary>
        /// Sistemde kullanıcı varmı bakar ve var ise şifresi yanlış mı diye bakar
        /// </summary>
        /// <param name="username">Kullanıcı Adı</param>
        /// <param name="password">Şifre</param>
        /// <returns>LoginInfoDAL</returns>
        public LoginInfoDAL Login(string username, string password)
        {
            // The COM object and the bridge are disposed on return, after Login has produced its
            // result.
            using (var compObj = new Dorlevel.Core.RCCOMObject<W32CBLL.LoginManagerClass>())
            using (var frGlobal = new Dorlevel.Forerunner.FrBridgeGlobal(LogonDetail.currentLogonDetail))
            {
                // The result is cast with as, so anything that is not a LoginInfoDAL reaches the
                // caller as null.
                return compObj.COMObj.Login(frGlobal, username, password) as LoginInfoDAL;
            }
        }
    }
}
