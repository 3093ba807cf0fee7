using System;
using System.IO;

namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// Puts shortcuts on the desktop and in the start menu's programs, for all users where the
    /// system has such folders, else for the current user. An existing shortcut is replaced.
    /// </summary>
    public class ShortcutManager
    {
        public void AddToStartupMenu(string folderName, WebPageShortcut shortcut)
        {
            string programs = GetFolder(Environment.SpecialFolder.CommonPrograms, Environment.SpecialFolder.Programs);
            Save(Path.Combine(programs, folderName), shortcut);
        }

        public void AddToDesktop(WebPageShortcut shortcut)
        {
            Save(GetFolder(Environment.SpecialFolder.CommonDesktopDirectory, Environment.SpecialFolder.DesktopDirectory), shortcut);
        }

        private static string GetFolder(Environment.SpecialFolder common, Environment.SpecialFolder user)
        {
            string folder = Environment.GetFolderPath(common);
            return string.IsNullOrEmpty(folder) ? Environment.GetFolderPath(user) : folder;
        }

        private static void Save(string folder, WebPageShortcut shortcut)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, shortcut.Name + ".url"), shortcut.GetFileContent());
        }
    }
}
