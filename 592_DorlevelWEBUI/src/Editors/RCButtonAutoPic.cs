namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Picture RCButtonEdit gives its button at load: none, the drop-down triangle or the search glass.
    /// </summary>
    public enum RCButtonAutoPic
    {
        apNone,
        apDropDown,
        apSearch
    }
}
