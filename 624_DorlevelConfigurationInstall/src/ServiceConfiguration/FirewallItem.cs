namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// A program that the Windows firewall lets receive connections.
    /// </summary>
    public class FirewallItem
    {
        public bool Active { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationDescription { get; set; }
        public string ApplicationPath { get; set; }
    }
}
