namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// Asked before a service restarts; the handler sets args.Confirm to allow it.
    /// </summary>
    public delegate void ServiceRestartHandler(ServiceRestartingArgs args);
}
