using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Dorlevel.Configuration.Install
{
    /// <summary>
    /// The installers' variables (installerroot, setupprmfilepath, webserverbasedir, ...). The
    /// setup configuration writes paths with {name} tokens, which GetRealPath replaces with the
    /// variables' values. Names are case-insensitive.
    /// </summary>
    public static class DorlevelEnviroment
    {
        private static readonly Dictionary<string, string> fVariables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Takes over the process's environment variables, so a value that the launching setup
        /// already set (such as installerroot) is kept.
        /// </summary>
        public static void LoadEnviromentVariables()
        {
            foreach (DictionaryEntry entry in Environment.GetEnvironmentVariables())
            {
                fVariables[entry.Key.ToString()] = Convert.ToString(entry.Value);
            }
        }

        /// <summary>
        /// Also sets the process's environment variable, so programs that the installer starts
        /// see the value.
        /// </summary>
        public static void SetEnviromentVariable(string name, string value)
        {
            fVariables[name] = value;
            Environment.SetEnvironmentVariable(name, value);
        }

        public static string GetEnviromentVariable(string name)
        {
            string value;
            return fVariables.TryGetValue(name, out value) ? value : null;
        }

        public static bool VariableAssigned(string name)
        {
            return !string.IsNullOrEmpty(GetEnviromentVariable(name));
        }

        /// <summary>
        /// Replaces each {name} token whose variable is assigned; a token of an unknown variable
        /// stays as it is.
        /// </summary>
        public static string GetRealPath(string path)
        {
            if (path == null)
                return null;

            return Regex.Replace(path, @"\{([^{}]+)\}", delegate(Match m)
            {
                string value = GetEnviromentVariable(m.Groups[1].Value);
                return value ?? m.Value;
            });
        }

        public static bool Is64BitOperatingSystem()
        {
            return Environment.Is64BitOperatingSystem;
        }
    }
}
