using Microsoft.Win32;

namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// Opens a registry key in a chosen view, so that a 32-bit process can reach the 64-bit keys.
    /// </summary>
    public static class DorlevelRegistryExtended
    {
        public static RegistryKey OpenSubKey(RegistryKey parentKey, string subKeyName, bool writable, RegWow64Options options)
        {
            RegistryView view = (options == RegWow64Options.KEY_WOW64_64KEY) ? RegistryView.Registry64 : RegistryView.Default;

            RegistryHive hive = (parentKey == Registry.CurrentUser) ? RegistryHive.CurrentUser : RegistryHive.LocalMachine;
            if (parentKey == Registry.ClassesRoot) hive = RegistryHive.ClassesRoot;
            else if (parentKey == Registry.Users) hive = RegistryHive.Users;

            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, view))
            {
                return baseKey.OpenSubKey(subKeyName, writable);
            }
        }
    }
}
