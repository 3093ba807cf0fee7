namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// Asked before a service stops; the handler sets args.Confirm to allow it.
    /// </summary>
    public delegate void ServiceStopHandler(ServiceStoppingArgs args);
}
