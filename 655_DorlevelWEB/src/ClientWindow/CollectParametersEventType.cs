/*
 * Callback signature taking a window opener and an event argument string.
 */
namespace Dorlevel.WEB.ClientWindow
{
    public delegate void CollectParametersEventType(ClientWindowOpener clientWindowOpener, string eventArgument);
}
