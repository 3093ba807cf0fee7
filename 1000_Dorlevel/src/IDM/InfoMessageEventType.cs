/*
 * Delegate for a message given as a caption and a description.
 */
namespace Dorlevel.IDM
{
    public delegate void InfoMessageEventType(string caption, string description);
}
