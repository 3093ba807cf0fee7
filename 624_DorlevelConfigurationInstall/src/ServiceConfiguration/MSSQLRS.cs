using System;
using Microsoft.Win32;
using Dorlevel.Core;

namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// The SQL Server Reporting Services installation of this machine, as the registry lists it:
    /// "Instance Names\RS" maps each report server instance to its instance key, whose Setup key
    /// holds the version.
    /// </summary>
    public class MSSQLRS
    {
        const string RS_INSTANCES_KEY = @"Microsoft\Microsoft SQL Server\Instance Names\RS";
        const string SQL_SERVER_KEY = @"Microsoft\Microsoft SQL Server\{0}\Setup";

        public class Version
        {
            public int Major { get; internal set; }
            public int Minor { get; internal set; }
            public string VersionString { get; internal set; }
        }

        public bool IsInstalled()
        {
            return RCCoreLib.Assigned(GetInstanceKeyName());
        }

        /// <summary>
        /// The version of the first report server instance; 0.0 when none is installed or its
        /// version can't be read.
        /// </summary>
        public Version GetVersion()
        {
            Version result = new Version { VersionString = string.Empty };
            string instanceKey = GetInstanceKeyName();
            if (RCCoreLib.NotAssigned(instanceKey))
                return result;

            using (RegistryKey lm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default))
            using (RegistryKey setup = WinRegistryManager.Software.OpenSubkey(lm, string.Format(SQL_SERVER_KEY, instanceKey)))
            {
                object value = RCCoreLib.Assigned(setup) ? (setup.GetValue("Version") ?? setup.GetValue("PatchLevel")) : null;
                System.Version version;
                if (RCCoreLib.Assigned(value) && System.Version.TryParse(value.ToString(), out version))
                {
                    result.Major = version.Major;
                    result.Minor = version.Minor;
                    result.VersionString = value.ToString();
                }
            }
            return result;
        }

        private string GetInstanceKeyName()
        {
            try
            {
                using (RegistryKey lm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default))
                using (RegistryKey instances = WinRegistryManager.Software.OpenSubkey(lm, RS_INSTANCES_KEY))
                {
                    if (RCCoreLib.Assigned(instances))
                    {
                        foreach (string name in instances.GetValueNames())
                        {
                            object value = instances.GetValue(name);
                            if (RCCoreLib.Assigned(value))
                                return value.ToString();
                        }
                    }
                }
            }
            catch { }
            return null;
        }
    }
}
