/*
 * Reads the product's installation data from HKEY_LOCAL_MACHINE. Subclasses supply the key paths
 * through the two abstract methods. Each public reader opens the local-machine hive, opens that
 * subkey for reading, and reports a missing key or value as false or null rather than as an
 * exception. GetSoftwareRegKeyRoot supplies the first path segment, which subclasses format into
 * their key paths.
 */
using Microsoft.Win32;

namespace Dorlevel.Configuration.Install
{
    public abstract class DorlevelRegistry
    {

        /// <summary>
        /// Path, relative to HKEY_LOCAL_MACHINE, of the key that IsInstalled and GetRootDirectory
        /// read.
        /// </summary>
        protected abstract string GetRootDirectoryRegKey();
        /// <summary>
        /// Path of the per-program key that GetProgramDirectory and GetProgramKeyValue read.
        /// </summary>
        protected abstract string GetProgramDirectoryRegKey(DorlevelProgramTypes type);

        /// <summary>
        /// True only when the root key exists and holds a KokDizin value of any type. The value's
        /// content is not checked.
        /// </summary>
        public bool IsInstalled()
        {
            using (RegistryKey lm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default))
            {
                using (RegistryKey dorlevelRootKey = lm.OpenSubKey(this.GetRootDirectoryRegKey()))
                {
                    if (dorlevelRootKey != null)
                    {
                        object value = dorlevelRootKey.GetValue("KokDizin");
                        return value != null;
                    }

                    return false;
                }
            }
        }

        public string GetRootDirectory()
        {
            using (RegistryKey lm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default))
            {
                using (RegistryKey dorlevelRootKey = lm.OpenSubKey(this.GetRootDirectoryRegKey()))
                {
                    if (dorlevelRootKey != null)
                    {
                        object value = dorlevelRootKey.GetValue("KokDizin");
                        if (value != null)
                        {
                            return value.ToString();
                        }
                    }

                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the ProgramDizini value as text, or null when the key or the value is missing.
        /// </summary>
        public string GetProgramDirectory(DorlevelProgramTypes type)
        {
            using (RegistryKey lm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default))
            {
                using (RegistryKey programRootKey = lm.OpenSubKey(this.GetProgramDirectoryRegKey(type)))
                {
                    if (programRootKey != null)
                    {
                        object value = programRootKey.GetValue("ProgramDizini");
                        if (value != null)
                        {
                            return value.ToString();
                        }
                    }

                    return null;
                }
            }
        }

        /// <summary>
        /// Reads any named value under the program key and returns it as text through ToString; a
        /// number, for example, comes back as its decimal string. Returns null when the key or the
        /// value is missing.
        /// </summary>
        public string GetProgramKeyValue(DorlevelProgramTypes type, string key)
        {
            using (RegistryKey lm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default))
            {
                using (RegistryKey programRootKey = lm.OpenSubKey(this.GetProgramDirectoryRegKey(type)))
                {
                    if (programRootKey != null)
                    {
                        object value = programRootKey.GetValue(key);
                        if (value != null)
                        {
                            return value.ToString();
                        }
                    }

                    return null;
                }
            }
        }

        /// <summary>
        /// Returned without a trailing backslash, because the key formats add the separator
        /// themselves.
        /// </summary>
        public static string GetSoftwareRegKeyRoot()
        {
            if (DorlevelEnviroment.Is64BitOperatingSystem())
                return "SOFTWARE\\WOW6432NODE";

            return "SOFTWARE";
        }
    }    
}
