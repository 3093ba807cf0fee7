using System.DirectoryServices;

namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// An IIS application (virtual directory) to create under a web site; IIS sets
    /// ApplicationRoot, and IntializeEntry writes the settings to the new metabase entry before
    /// it is committed.
    /// </summary>
    public class ApplicationItem
    {
        public long SiteId { get; set; }
        public string SiteName { get; set; }
        public string ApplicationName { get; set; }
        public string PhysicalPath { get; set; }
        public bool AccessScript { get; set; }
        public string ApplicationRoot { get; set; }

        public void IntializeEntry(DirectoryEntry entry)
        {
            entry.Properties["Path"].Value = PhysicalPath;
            entry.Properties["AccessRead"].Value = true;
            entry.Properties["AccessScript"].Value = AccessScript;
            entry.Properties["AppFriendlyName"].Value = ApplicationName;
            entry.Properties["AppRoot"].Value = ApplicationRoot + "/" + ApplicationName;
        }
    }
}
