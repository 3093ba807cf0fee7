using System.Web;
using Dorlevel.Core;
using Dorlevel.DAL.Common;

namespace Dorlevel.WEB.UI
{
	/// <summary>
	/// The session side of the user settings: each setting type is loaded once a session and kept there.
	/// </summary>
	public static partial class UserSettingsProvider
	{
		/// <summary>
		/// The enum name is appended, giving one session entry per setting type.
		/// </summary>
		private const string SESSION_KEY = "RCUserSettings_";

		private static void UpdateUsrSettingsInSession(RCUserSettings rcUsrSet, UserSettingType usrSetType)
		{
			// With no current request or session, nothing is stored.
			if (RCCoreLib.Assigned(HttpContext.Current) && RCCoreLib.Assigned(HttpContext.Current.Session))
				HttpContext.Current.Session[SESSION_KEY + usrSetType.ToString()] = rcUsrSet;
		}

		/// <summary>
		/// The logon detail is not part of the key, so a cached entry is returned whatever
		/// logonDetail is passed.
		/// </summary>
		public static RCUserSettings GetCurrentUserSettings(Dorlevel.Database.LogonDetail logonDetail, UserSettingType usrSetType)
		{
			RCUserSettings rcUsrSet = null;
			if (RCCoreLib.Assigned(HttpContext.Current) && RCCoreLib.Assigned(HttpContext.Current.Session))
				rcUsrSet = HttpContext.Current.Session[SESSION_KEY + usrSetType.ToString()] as RCUserSettings;

			// Reloaded when the entry is missing, is not RCUserSettings, or no session exists. A
			// null load is stored as null and reloaded on the next call.
			if (RCCoreLib.NotAssigned(rcUsrSet))
			{
				rcUsrSet = LoadCurrentUserSettings(logonDetail, usrSetType);
				UpdateUsrSettingsInSession(rcUsrSet, usrSetType);
			}
			return rcUsrSet;
		}
	}
}
