using System.Diagnostics;
using System.IO;

namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// The Windows Installer (msi.dll) of this machine.
    /// </summary>
    public class WindowsInstaller
    {
        public class InstallerVersion
        {
            public int Major { get; internal set; }
            public int Minor { get; internal set; }
        }

        /// <summary>
        /// The version of the system's msi.dll; 0.0 when there is none.
        /// </summary>
        public InstallerVersion GetVersion()
        {
            InstallerVersion version = new InstallerVersion();
            string path = Path.Combine(System.Environment.SystemDirectory, "msi.dll");
            if (File.Exists(path))
            {
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(path);
                version.Major = info.FileMajorPart;
                version.Minor = info.FileMinorPart;
            }
            return version;
        }
    }
}
