namespace Dorlevel.Database.RCCommand
{
    /// <summary>
    /// Commands the web business engine may run on an entity (see EntityMappingAttribute); NONE
    /// keeps the entity out of its reach.
    /// </summary>
    public enum WBECommand
    {
        NONE,
        SELECT
    }
}
