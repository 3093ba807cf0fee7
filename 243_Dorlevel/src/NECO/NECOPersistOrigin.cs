namespace Dorlevel.NECO
{
    /// <summary>
    /// Platform a persistent NECO object comes from; PlatformPagePactory picks its page utilities by it.
    /// </summary>
    public enum NECOPersistOrigin
    {
        None,
        NECOWEB
    }
}
