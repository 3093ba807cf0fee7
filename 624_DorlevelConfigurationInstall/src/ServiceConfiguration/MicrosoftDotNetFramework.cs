using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Dorlevel.Core;

namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// The .NET Framework of this machine: its tools folder (aspnet_regiis, regasm) and whether
    /// the framework version the product needs is installed.
    /// </summary>
    public static class MicrosoftDotNetFramework
    {
        const string NDP_KEY = @"Microsoft\NET Framework Setup\NDP\v{0}.{1}";

        /// <summary>
        /// The version the product needs: 3.5 unless set otherwise.
        /// </summary>
        public class FrameworkVersion
        {
            public FrameworkVersion()
            {
                Major = 3;
                Minor = 5;
            }

            public int Major { get; set; }
            public int Minor { get; set; }
        }

        /// <summary>
        /// The folder of the running framework, without a trailing separator.
        /// </summary>
        public static string GetRootDirectoryPath()
        {
            return RuntimeEnvironment.GetRuntimeDirectory().TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        /// <summary>
        /// True when the framework setup key of the version says it is installed (Install = 1).
        /// </summary>
        public static bool AssemblyExist(FrameworkVersion version)
        {
            try
            {
                using (RegistryKey lm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default))
                using (RegistryKey ndp = WinRegistryManager.Software.OpenSubkey(lm, string.Format(NDP_KEY, version.Major, version.Minor)))
                {
                    if (RCCoreLib.NotAssigned(ndp))
                        return false;
                    object install = ndp.GetValue("Install");
                    return RCCoreLib.Assigned(install) && install.ToString() == "1";
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True when the version the product needs is installed.
        /// </summary>
        public static bool VersionKontrol()
        {
            return AssemblyExist(new FrameworkVersion());
        }
    }
}
