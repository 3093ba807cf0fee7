/*
 * Sends an install request, chosen by type code, to one shared WinInstaller. It sets the
 * installer's source path and then runs either the server install or the client install. The
 * server path also attaches a COM-visible FileOpener. That object's folder dialog returns the
 * chosen path, or an empty string when the user cancels.
 */
using WinInstall;
using System.Security.Permissions;

namespace Dorlevel.Installation.Application
{
    public static class Win32Installer
    {
        /// <summary>
        /// Static, so every call reuses this one instance. The client path sets only SourcePath and
        /// never assigns FileOpener.
        /// </summary>
        static WinInstaller wi = new WinInstaller();

        public static bool Install(int iType, string iRoot)
        {
            switch (iType)
            {
                case InstallType.SERVER:
                    return InstallWin32Server(iRoot);

                case InstallType.CLIENT:
                    return InstallWin32Client(iRoot);
            }
            // An unknown type code installs nothing and returns false.
            return false;
        }

        private static bool InstallWin32Server(string iRoot)
        {
            wi.FileOpener = new FileOpener();
            wi.SourcePath = iRoot;
            return wi.DoWin32ServerInstall();
        }

        private static bool InstallWin32Client(string iRoot)
        {
            wi.SourcePath = iRoot;
            return wi.DoWin32ClientInstall();
        }

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public class FileOpener
    {
        public string FileOpen()
        {
            string iRoot = string.Empty;
            System.Windows.Forms.FolderBrowserDialog lDlg = new System.Windows.Forms.FolderBrowserDialog();

            lDlg.ShowNewFolderButton = false;
            lDlg.Description = "Dorlevel Kurulum Dizinini Seçiniz";
            if (lDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                iRoot = lDlg.SelectedPath;
            }
            return iRoot;
        }
    }
}
