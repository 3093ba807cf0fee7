/*
 * Message kinds: info, error, warning and success.
 */
namespace Dorlevel.WEB.UI
{
    public enum WebMessageType
    {
        Info,
        Error,
        Warn,
        Success
    }
}
