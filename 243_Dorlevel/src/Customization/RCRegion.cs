namespace Dorlevel.Customization
{
    /// <summary>
    /// Region part of a customization key.
    /// </summary>
    public enum RCRegion
    {
        Default = 0
    }
}
