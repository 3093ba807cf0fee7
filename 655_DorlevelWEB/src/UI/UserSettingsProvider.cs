/*
 * Sets, loads and loads defaults for a user's settings of a given type through the WCF channel,
 * keeping the session copy in step when settings are set.
 */
#region Using Directives

using System.Web;
using Dorlevel.DAL.Common;
using Dorlevel.WCF.WFDMService;

#endregion

namespace Dorlevel.WEB.UI
{
	public static partial class UserSettingsProvider
	{
		#region Methods

		public static void SetCurrentUserSettings(Dorlevel.Database.LogonDetail logonDetail, RCUserSettings rcUsrSet, UserSettingType usrSetType)
        {
            // The session copy is updated before the remote save, so if the save throws, the
            // session already holds the new settings.
            UpdateUsrSettingsInSession(rcUsrSet, usrSetType);
            ChannelFactoryCache.WebFormWCFManager.Channel.SaveUserSettings(logonDetail, rcUsrSet, usrSetType);
        }

        private static RCUserSettings LoadCurrentUserSettings(Dorlevel.Database.LogonDetail logonDetail, UserSettingType usrSetType)
        {
            return ChannelFactoryCache.WebFormWCFManager.Channel.LoadUserSettings(logonDetail, usrSetType);
        }

        public static RCUserSettings LoadDefaultUserSettings(UserSettingType usrSetType)
        {
            // Defaults depend only on the setting type, not on any logon detail.
            return ChannelFactoryCache.WebFormWCFManager.Channel.LoadDefaultUserSettings(usrSetType);
        }

		#endregion
    }
}
