using System.DirectoryServices;

namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// An IIS application pool to create; InitializeEntry writes its settings to the pool's
    /// metabase entry before the entry is committed.
    /// </summary>
    public class ApplicationPoolItem
    {
        /// <summary>
        /// New items start auto-started, running as NetworkService, in Integrated pipeline mode;
        /// callers may change these before InitializeEntry.
        /// </summary>
        public ApplicationPoolItem()
        {
            AutoStart = true;
            Identity = ApplicationPoolIdentity.NetworkService;
            PipelineMode = ApplicationPoolPipelineMode.Integrated;
        }

        public string ApplicationPoolName { get; set; }
        public bool AutoStart { get; set; }
        public string RuntimeVersion { get; set; }
        public ApplicationPoolIdentity Identity { get; set; }
        public ApplicationPoolPipelineMode PipelineMode { get; set; }

        public void InitializeEntry(DirectoryEntry entry)
        {
            entry.Properties["AppPoolAutoStart"].Value = AutoStart;
            // Enum settings are written as their integer values.
            entry.Properties["AppPoolIdentityType"].Value = (int)Identity;
            entry.Properties["ManagedPipelineMode"].Value = (int)PipelineMode;
            // A null or empty RuntimeVersion leaves the entry's existing runtime value untouched.
            if (!string.IsNullOrEmpty(RuntimeVersion))
                entry.Properties["ManagedRuntimeVersion"].Value = RuntimeVersion;
        }
    }
}
