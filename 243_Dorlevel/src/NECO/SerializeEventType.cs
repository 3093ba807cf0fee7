namespace Dorlevel.NECO
{
    /// <summary>
    /// Serialization event of a NECO object, raised with the formatter's context.
    /// </summary>
    public delegate void SerializeEventType(System.Runtime.Serialization.StreamingContext context);
}
