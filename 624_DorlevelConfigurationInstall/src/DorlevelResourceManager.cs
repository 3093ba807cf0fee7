/*
 * Holds one static ResourceManager over the assembly's embedded language resources, created the
 * first time the class is used, and returns localized strings by key through it.
 */
using System.Globalization;
using System.Threading;
using System.Resources;
using Dorlevel.Core;

namespace Dorlevel.Configuration.Install
{
	public class DorlevelResourceManager
	{
		static DorlevelResourceManager()
		{
			if (RCCoreLib.NotAssigned(fResourceManager))
			{
				LoadLangResources(System.Threading.Thread.CurrentThread.CurrentUICulture);
			}
		}

		public static void LoadLangResources(CultureInfo culture)
		{
			string rn = "Dorlevel.Configuration.Install.Languages.trTR";
			fResourceManager = new ResourceManager(rn, typeof(DorlevelResourceManager).Assembly);
		}

		static System.Resources.ResourceManager fResourceManager;
		

		/// <summary>
		/// No culture is passed here, so the lookup uses the calling thread's current UI culture.
		/// </summary>
		public static string GetString(string key)
		{
			return fResourceManager.GetString(key);
		}
	}
}
