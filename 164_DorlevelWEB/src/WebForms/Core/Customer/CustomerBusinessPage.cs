using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.Customer
{
    /// <summary>
    /// Cari Kartýnda kullanýlan master sayfa bilgilerinin tutulduðu sayfadýr.
    /// </summary>
    public class CustomerBusinessPage : TSBusinessPage
    {

        /// <summary>
        /// Cari Kartý cdp'sinde bulunan Hesap Kodu alanýnýn girili olup olmadýðýný kontrol eder.
        /// </summary>
        public bool IsAccountCodeSet()
        {
            RCDPartManager dm = GetActiveDPartManager();
            if (RCCoreLib.Assigned(dm))
            {
                object data = dm.GetActiveDPartData(CustomerBusinessKeys.AccountCode);
                return RCCoreLib.Assigned(data);
            }
            // No active part manager means no account code.
            return false;
        }

        /// <summary>
        /// Çalýþan partta herhangi bir datayý elde etmek için kullanýlýr.
        /// </summary>
        public T GetActivePartData<T>(string key)
        {
            RCDPartManager dm = GetActiveDPartManager();
            if (RCCoreLib.Assigned(dm))
            {
                object data = dm.GetActiveDPartData(key);
                // The cast is unchecked. A stored value of another type throws
                // InvalidCastException, and a null value throws when T is a value type.
                return (T)data;
            }
            // Returns default(T) when there is no active part manager.
            return default(T);
        }
    }
}
