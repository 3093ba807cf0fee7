namespace Dorlevel.Data
{
    /// <summary>
    /// Browser that a user's shortcut settings were made in; it picks the browser's own reserved
    /// keys. InternetExplorer is the zero value, which the screens also use for any browser they
    /// don't know.
    /// </summary>
    public enum BrowserType
    {
        InternetExplorer = 0,
        Firefox = 1
    }
}
