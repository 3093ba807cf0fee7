namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// The account an IIS application pool runs under (the metabase's AppPoolIdentityType values).
    /// </summary>
    public enum ApplicationPoolIdentity
    {
        LocalSystem = 0,
        LocalService = 1,
        NetworkService = 2
    }
}
