// Stand-in for WinInstall, the COM installer of the Win32 desktop program (WinInstall.dll, which no
// registry serves): only the members this project calls (901_DorlevelInstallation Win32Installer).
// The desktop program and its setup files are a host that can't be had here, so this plain
// stand-in keeps what it is given and installs nothing: each install reports failure.
namespace WinInstall
{
    public class WinInstaller
    {
        /// <summary>Object whose FileOpen the server install may call to ask for a folder.</summary>
        public object FileOpener { get; set; }

        /// <summary>Folder that holds the desktop program's setup files.</summary>
        public string SourcePath { get; set; }

        public bool DoWin32ServerInstall()
        {
            return false;
        }

        public bool DoWin32ClientInstall()
        {
            return false;
        }
    }
}
