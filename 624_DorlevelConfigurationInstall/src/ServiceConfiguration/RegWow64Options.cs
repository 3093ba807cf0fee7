namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// Which registry view DorlevelRegistryExtended opens a key in.
    /// </summary>
    public enum RegWow64Options
    {
        KEY_WOW64_64KEY
    }
}
