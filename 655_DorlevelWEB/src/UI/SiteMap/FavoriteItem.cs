using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// The user's favourite pages in the site map.
    /// </summary>
    public class FavoriteItem
    {
        [XmlAttribute]
        public string ImageUrl;

        [XmlAttribute]
        public string BigImageUrl;

        /// <summary>
        /// Each program is written as a repeated Program element directly under the item, with no
        /// wrapping list element. The list starts empty, so AddProgramItem never meets null.
        /// </summary>
        [XmlElement("Program")]
        public List<ProgramItem> Programs = new List<ProgramItem>();

        /// <summary>
        /// XmlSerializer needs a parameterless constructor.
        /// </summary>
        public FavoriteItem() { }

        public FavoriteItem(string imageUrl, string bigImageUrl)
        {
            ImageUrl = imageUrl;
            BigImageUrl = bigImageUrl;
        }

        public void AddProgramItem(ProgramItem programItem)
        {
            Programs.Add(programItem);
        }
    }
}
