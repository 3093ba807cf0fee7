namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// A shortcut to a web page, written as an Internet shortcut (.url) file.
    /// </summary>
    public class WebPageShortcut
    {
        public WebPageShortcut(string name, string url)
        {
            Name = name;
            Url = url;
        }

        public string Name { get; private set; }
        public string Url { get; private set; }

        public string GetFileContent()
        {
            return "[InternetShortcut]\r\nURL=" + Url + "\r\n";
        }
    }
}
