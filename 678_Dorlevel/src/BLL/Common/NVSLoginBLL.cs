using System;
using System.Windows.Forms;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.DM.Common;
using Microsoft.Win32;

namespace Dorlevel.BLL.Common
{
    /// <summary>
    /// Dorlevel Version Server üzerinden login iþlemini yapan COM servisini kullanan metotlarý içerir.
    /// </summary>
    public class NVSLoginBLL : Dorlevel.NECO.DRAVEVIA
    {
        /// <summary>
        /// Kullanýcýnýn þifresini doðrular.
        /// logondetail: Dorlevel baðlatýrken kullanýlmasý gereken açýklamayý belirlemek için.
        /// UserName:  Kullanýcýnýn adý.
        /// Password : Kullanýcýnýn giriþ þifresi.
        /// </summary>
        public LoginInfoDAL CheckLogin(LogonDetail ld, string UserName, string PassWord)
        {
            // The COM wrapper is in a using block, so it is disposed when the login returns or
            // throws.
            using (RCCOMObject<W32CBLL.LoginManagerClass> mgrObject = new RCCOMObject<W32CBLL.LoginManagerClass>())
            {
                // The bridge built from ld is what the COM login receives. It is disposed only
                // after the result has been cast and returned.
                using (Forerunner.FrBridgeGlobal frGlobal = new Dorlevel.Forerunner.FrBridgeGlobal(true, null, ld))
                {
                    // A direct cast: a COM result of another type throws InvalidCastException, and
                    // null is returned as null.
                    return (LoginInfoDAL) mgrObject.COMObj.Login(frGlobal, UserName, PassWord);
                }
            }
        }

        /// <summary>
        /// Þifre olmadan kullanýcýnýn sisteme girebilmesini saðlar.
        /// Sistem bilgileri oluþturulurken yapýlan þifresiz giriþ alanlarýnýn seçilmesi durumunda
        /// sisteme þifresiz girebilir.
        /// </summary>
        /// <param name="ld">LogonDetail bilgisi</param>
        /// <param name="UserName">Kullanýcý adý</param>
        /// <returns>Geriye kullanýcýya ait bilgileri döndürür</returns>
        public LoginInfoDAL CheckLoginWithoutPassword(LogonDetail ld, string UserName)
        {
            using (RCCOMObject<W32CBLL.LoginManagerClass> mgrObject = 
                new RCCOMObject<W32CBLL.LoginManagerClass>())
            {
                using (Forerunner.FrBridgeGlobal frGlobal = new Dorlevel.Forerunner.FrBridgeGlobal(true, 
                    null, ld))
                {
                    // The COM service alone decides whether a login without a password is allowed
                    // for UserName.
                    return (LoginInfoDAL)mgrObject.COMObj.LoginWithoutPassword(frGlobal, UserName);
                }
            }
        }
    }
}
