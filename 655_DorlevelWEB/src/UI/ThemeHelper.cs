/*
 * Keeps the user's theme code both in the session and in a store reached over WCF. SetCurrentTheme
 * writes to both. LoadCurrentTheme reads the stored code, falls back to 'Default' when no matching
 * folder exists under ~/APP_Themes, and caches the result in the session for CurrentTheme to read.
 */
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database;
using Dorlevel.Core;
using System.Web;
using System.IO;

namespace Dorlevel.WEB.UI
{
	public static class ThemeHelper
	{
		private static void UpdateSession(string themeCode)
		{
			if (RCCoreLib.Assigned(HttpContext.Current))
			{
				HttpContext.Current.Session["CurrentTheme"] = themeCode;
			}
		}

		public static void SetCurrentTheme(LogonDetail logonDetail, string themeCode)
		{
			UpdateSession(themeCode);
			ChannelFactoryCache.WebFormWCFManager.Channel.SaveThemeCode(logonDetail, themeCode);
		}

		public static string LoadCurrentTheme(LogonDetail logonDetail)
		{
			string code = ChannelFactoryCache.WebFormWCFManager.Channel.LoadThemeCode(logonDetail);

			// For example, a stored code 'Blue' is kept only if the directory ~/APP_Themes/Blue
			// exists on the server.
			if (!Directory.Exists(HttpContext.Current.Server.MapPath("~" + "/APP_Themes/" + code)))
			{
				code = "Default";
			}
			
			UpdateSession(code);

			return code;
		}

		public static string CurrentTheme
		{
			get
			{
				string theme = string.Empty;

				if (RCCoreLib.Assigned(HttpContext.Current.Session["CurrentTheme"]))
				{
					theme = HttpContext.Current.Session["CurrentTheme"].ToString();
				}

				// With no session entry, theme stays empty and 'Default' is returned.
				if (!RCCoreLib.Assigned(theme))
				{
					return "Default";
				}
				else
				{
					return theme;
				}
			}
		}
	}
}
