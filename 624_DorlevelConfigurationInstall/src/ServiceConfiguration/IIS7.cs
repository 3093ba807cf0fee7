namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// IIS 7 controller. IIS 7 serves the same metabase paths as IIS 6 through its metabase
    /// compatibility, so pools, applications and sites are handled as IIS6 does; the pool's
    /// pipeline mode is the IIS 7 setting that ApplicationPoolItem writes.
    /// </summary>
    public class IIS7 : IIS6
    {
        internal IIS7(string machineName)
            : base(machineName)
        {
        }
    }
}
