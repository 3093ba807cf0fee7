namespace Dorlevel.NECO
{
    /// <summary>
    /// Life-cycle event of a NECO object (after create, before dispose).
    /// </summary>
    public delegate void NECOEventType(NECORoot sender);
}
