namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Resource ids of the general output descriptions that the language resource classes carry
    /// in their RCDesc attribute.
    /// </summary>
    public enum RCGeneralOutputParams
    {
        SystemEntry
    }
}
