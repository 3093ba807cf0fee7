using System.Xml.Serialization;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Page node of the site map.
    /// </summary>
    public class ProgramItem
    {
        /// <summary>
        /// All three are XML attributes; XmlSerializer omits a null one from the output.
        /// </summary>
        [XmlAttribute]
        public string Id;

        [XmlAttribute]
        public string Title;

        [XmlAttribute]
        public string Url;

        /// <summary>
        /// Needed by XmlSerializer.
        /// </summary>
        public ProgramItem() { }

        public ProgramItem(string id, string title, string url)
        {
            Id = id;
            Title = title;
            Url = url;
        }
    }
}
