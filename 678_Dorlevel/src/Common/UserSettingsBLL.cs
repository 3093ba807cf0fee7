#region Usings

using System.Collections.Generic;
using Dorlevel.Core.UI.Grid;
using Dorlevel.BLL.Common;
using Dorlevel.DAL.Common;
using Dorlevel.Database;

#endregion

namespace Dorlevel.Common
{
    public static class UserSettingsBLL
    {
        #region "Sabitler"

        private static readonly string KEYSETTINGS_TITLE = "UserKeySettings";
        private static readonly string PAGEVIEWSETTINGS_TITLE = "UserPageViewSettings";
        private static readonly string GRID_CUSTOMIZATION_DATA = "GridCustomizationData";

        #endregion

        #region "Alanlar/Özellikler/Sabitler"

		/// <summary>
		/// Only keyboard and page settings have a key title here; grid customization uses its own
		/// constant key.
		/// </summary>
		public static readonly Dictionary<UserSettingType, string> UserSettingKeyTitles =
			new Dictionary<UserSettingType, string>
		    	{
		    		{UserSettingType.usrShortcutKey, KEYSETTINGS_TITLE},
		    		{UserSettingType.usrPageView, PAGEVIEWSETTINGS_TITLE}
		    	};

        #endregion

        /// <summary>
        /// Üzerinde çalışılan kayıt defterindeki değerleri okuyabilir veya yazabilir
        /// </summary>
        /// <param name="registry">Çalışılan DorlevelRegistryBLL nesnesi</param>
        private delegate void RegistryEvent(DorlevelRegistryBLL registry);

        /// <summary>
        /// Belirlenen eventi çalıştırır
        /// </summary>
        /// <param name="logonDetail">Oturum bilgisi</param>
        /// <param name="registryEvent">Çalıştırılacak metot</param>
        /// <param name="usrSetType">Kullanıcı ayar tipi</param>
        private static void DoRegistryOperations(
			LogonDetail logonDetail, RegistryEvent registryEvent, UserSettingType usrSetType)
        {
            // The client DB session is checked before the registry is opened, and both are
            // disposed when the delegate returns.
            using (ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                using (DorlevelRegistryBLL nRegBLL = new DorlevelRegistryBLL(true))
                {
                    // Kayıt defterinden okunacak/yazılacak anahtarlar
                    string currentSettingKey = string.Empty;
                    UserSettingKeyTitles.TryGetValue(usrSetType, out currentSettingKey);
                    // The key is opened before the delegate runs, so the delegate only reads or
                    // writes values and then closes the key.
                    nRegBLL.OpenKey(currentSettingKey, true);

                    registryEvent(nRegBLL);
                }
            }
        }
        

        /// <summary>
        /// Kullanıcı ayar tipine göre varsayılan ayar bilgisini oluşturur
        /// </summary>
        /// <param name="usrSetType">Kullanıcı ayar tipi</param>
        /// <returns>Kullanıcı ayar tipine uygun varsayılan ayar</returns>
        public static RCUserSettings GetDefaultUserSettings(UserSettingType usrSetType)
        {
            // Any type other than keyboard or page settings gets null.
            switch (usrSetType)
            {
                case UserSettingType.usrShortcutKey:
                    return new ShortcutKeySettings(true);
                case UserSettingType.usrPageView:
                    return new PageViewSettings(true);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Belirlenen kullanıcı ayar tipi için kayıtlı ayarları, yoksa varsayılan ayarları yükler
        /// </summary>
        /// <param name="usrSetType">Kullanıcı ayar tipi</param>
        /// <returns>Ayar nesnesi</returns>
        public static RCUserSettings LoadUserSettings(LogonDetail lgnDet, UserSettingType usrSetType)
        {
            RCUserSettings rcUsrSet = null;

            DoRegistryOperations(lgnDet, registry =>
            {
                // Kayıt defterinden okunacak/yazılacak anahtarlar
                string currentSettingKey = string.Empty;
                UserSettingKeyTitles.TryGetValue(usrSetType, out currentSettingKey);
                // Seçili klavye fonksiyonların atandığı tuş kombinasyonlarının deklerasyonlarının
                // tutulduğu kayıt defterini al
                string rcUsrSetStr = registry.ReadString("current_" + currentSettingKey);

                if (rcUsrSetStr != null)
                {
				    // Kullanıcı ayar tipi
				    switch (usrSetType)
				    {
						case UserSettingType.usrShortcutKey:
							// If the stored value is of another type, "as" leaves null and the
							// default is used below.
							rcUsrSet = Core.Serialization.RCSerialization.DeSerializeObject(null, rcUsrSetStr) as ShortcutKeySettings;
							break;
						case UserSettingType.usrPageView:
						    rcUsrSet = Core.Serialization.RCSerialization.DeSerializeObject(null, rcUsrSetStr) as PageViewSettings;
						    break;
                    }
                }

                registry.CloseKey();
            }, 
                usrSetType);

            // Also covers a missing stored value, so callers get defaults instead of null for
            // known types.
            if (rcUsrSet == null)
                rcUsrSet = GetDefaultUserSettings(usrSetType);

            return rcUsrSet;
        }

        /// <summary>
        /// Belirlenen kullanıcı ayar tipi için ayar bilgisini kaydeder
        /// </summary>
        /// <param name="lgnDet">Oturum bilgisi</param>
        /// <param name="rcUsrKeySet">Kaydedilecek ayar bilgisi</param>
        /// <param name="usrSetType">Kullanıcı ayar tipi</param>
        public static void SaveUserSettings(LogonDetail lgnDet, RCUserSettings rcUsrKeySet, UserSettingType usrSetType)
        {
            // Saving overwrites the stored value that LoadUserSettings reads under the same
            // "current_" name.
            DoRegistryOperations(lgnDet, registry =>
            {
                // Kayıt defterine yazılacak olan seçili klavye fonksiyonların atandığı tuş 
                // kombinasyonlarının deklerasyonlarının tutulduğu string
                string rcUsrKeySetStr = Core.Serialization.RCSerialization.SerializeObject(rcUsrKeySet);
                // Kayıt defterinden okunacak/yazılacak anahtarlar
                string currentSettingKey = string.Empty;
                UserSettingKeyTitles.TryGetValue(usrSetType, out currentSettingKey);
                // Seçili klavye fonksiyonların atandığı tuş kombinasyonlarının 
                // deklerasyonlarının tutulduğu kayıt defterri
                registry.WriteString("current_" + currentSettingKey, rcUsrKeySetStr);
                registry.CloseKey();
            }, 
                usrSetType);
        }

        /// <summary>
        /// Belirlenen kolon özelliklerini kaydeder
        /// </summary>
        /// <param name="logonDetail">Oturum bilgisi</param>
        /// <param name="level">Kök node</param>
        /// <param name="gridKey">Grid'in anahtarı</param>
        /// <param name="gridData">Kolon özellikleri</param>
        public static void SaveGridCustomization(LogonDetail logonDetail, Customization.CustomizationDivisionType level, 
			string gridKey, GridCustomizationData gridData)
        {
            using (ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                // The registry root depends on the customization level, so the same grid key can
                // be stored separately per level.
                using (DorlevelRegistryBLL nRegBLL = new DorlevelRegistryBLL(level))
                {
                    nRegBLL.OpenKey(GRID_CUSTOMIZATION_DATA);
                    nRegBLL.WriteString(gridKey, Core.Serialization.RCSerialization.SerializeObject(gridData));
                }
            }
        }

        /// <summary>
        /// Belirlenen kolon özelliklerini yükler
        /// </summary>
        /// <param name="logonDetail">Oturum bilgisi</param>
        /// <param name="level">Kök node</param>
        /// <param name="gridKey">Grid'in anahtarı</param>
        /// <returns>Kolon özellikleri</returns>
        public static GridCustomizationData LoadGridCustomization(LogonDetail logonDetail, Customization.CustomizationDivisionType level, string gridKey)
        {
            using (ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                using (DorlevelRegistryBLL nRegBLL = new DorlevelRegistryBLL(level))
                {
                    nRegBLL.OpenKey(GRID_CUSTOMIZATION_DATA);
                    string gridDataStr = nRegBLL.ReadString(gridKey);
                    // Null means nothing was saved for this grid; callers must handle it.
                    if (gridDataStr == null)
                        return null;
                    else
                        return Core.Serialization.RCSerialization.DeSerializeObject(null, gridDataStr) as GridCustomizationData;
                }
            }
        }
    }
}
