using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.BLL;
using Dorlevel.BLL.Common;
using Dorlevel.DM.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.BLL.Common
{
    /// <summary>
    /// Ana sayfa adresini ve login olan kullanýcý bazýnda kayýt etme,oku iþlmelerini kontrol eden sýnýf.
    /// </summary>
    public static class HomepageSelectionBLL
    {
        /// <summary>
        /// Load and save both open this key, so renaming it leaves values saved earlier unread.
        /// </summary>
        private static readonly string HOMEPAGE_SELECTION_KEY = "UserHomePageSelectionSetting";
        /// <summary>
        /// This is the value name inside the key. SaveHomePageURL writes it and LoadHomePageURL
        /// reads it.
        /// </summary>
        private static readonly string HOMEPAGE_URL = "SelectedHomePageUrl";

        /// <summary>
        /// Registry key'e erisim kuralini tanimlamak icin temsilci.
        /// </summary>
        /// <param name="registry">DorlevelRegistry BLL nesnesi </param>
        private delegate void RegistryEvent(DorlevelRegistryBLL registry);

        /// <summary>
        /// Registry key'e erisim kuralini tanimlar.
        /// </summary>
        /// <param name="logonDetail">logondetail bilgisi.</param>
        /// <param name="registryEvent">Registry key erisim kuralini tanimlayan temsilci.</param>
        private static void DoRegistryOperations(LogonDetail logonDetail, RegistryEvent registryEvent)
        {
            // The client DB session for logonDetail stays open for the whole registry access and
            // is disposed after the delegate runs.
            using (ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                using (DorlevelRegistryBLL registry = new DorlevelRegistryBLL(true))
                {
                    // The key is opened before the delegate runs, so every read or write in the
                    // delegate falls under HOMEPAGE_SELECTION_KEY.
                    registry.OpenKey(HOMEPAGE_SELECTION_KEY,
                        true);
                    registryEvent(registry);
                }
            }
        }

        /// <summary>
        /// Ana sayfaya ait key'den home url bilgisini getirir.
        /// </summary>
        /// <param name="lgnDet"> login detail bilgisi.</param>
        /// <param name="homepageUrl">Yuklenen home  page adresi.</param>
        public static void LoadHomePageURL(LogonDetail lgnDet, out string homepageUrl)
        {
            // An anonymous method cannot capture an out parameter, so the value goes through this
            // local.
            string lhomepageUrl = "";
            DoRegistryOperations(lgnDet, delegate(DorlevelRegistryBLL registry)
            {
                lhomepageUrl = registry.ReadString(HOMEPAGE_URL);
            });
            // The out parameter is assigned only after the registry work returns. If that work
            // throws, the caller gets the exception.
            homepageUrl = lhomepageUrl;
        }

        /// <summary>
        /// Ana sayfaya ait  home page bilgisini kaydeden key'i kaydeder.
        /// </summary>
        /// <param name="homepageUrl">Home page adresi.</param>
        /// <param name="lgnDet">Login detail bilgisi.</param>
        public static void SaveHomePageURL(string homepageUrl, LogonDetail lgnDet)
        {
            DoRegistryOperations(lgnDet, delegate(DorlevelRegistryBLL registry)
            {
                registry.WriteString(HOMEPAGE_URL, homepageUrl);
            });
        }
    }
}
