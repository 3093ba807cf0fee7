namespace Dorlevel.Customization
{
    /// <summary>
    /// Vendor (partner) part of a customization key.
    /// </summary>
    public enum RCVendor
    {
        Dorlevel = 0
    }
}
