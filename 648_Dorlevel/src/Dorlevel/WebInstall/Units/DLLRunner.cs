using Microsoft.Win32;

namespace Dorlevel.WebInstall.Units
{
    /// <summary>
    /// Path and registry helpers of the installation.
    /// </summary>
    public static class DLLRunner
    {
        /// <summary>
        /// Gives the folder path with a closing backslash, so a file name can follow it; an empty
        /// path stays empty.
        /// </summary>
        public static string CheckPath(string Path)
        {
            if (string.IsNullOrEmpty(Path) || Path.EndsWith("\\"))
                return Path ?? string.Empty;
            return Path + "\\";
        }

        /// <summary>
        /// Reads a value under HKEY_LOCAL_MACHINE; an empty string when the key or value is missing.
        /// </summary>
        public static string GetRegKeyVal(string Key, string Name)
        {
            using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(Key))
            {
                object value = regKey == null ? null : regKey.GetValue(Name);
                return value == null ? string.Empty : value.ToString();
            }
        }
    }
}
