/*
 * Parameterless delegate for data manager events.
 */
namespace Dorlevel.Database.DAL
{
    public delegate void NECODMRootEventType();
}
