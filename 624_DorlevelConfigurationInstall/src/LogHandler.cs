namespace Dorlevel.Configuration.Install
{
    /// <summary>
    /// Receives one message to be written to the setup log.
    /// </summary>
    public delegate void LogHandler(string message);
}
