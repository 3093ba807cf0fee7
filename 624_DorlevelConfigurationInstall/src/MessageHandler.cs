namespace Dorlevel.Configuration.Install
{
    /// <summary>
    /// Receives one progress message of an installation step.
    /// </summary>
    public delegate void MessageHandler(string message);
}
