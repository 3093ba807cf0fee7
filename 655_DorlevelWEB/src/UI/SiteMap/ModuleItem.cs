using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Module node of the site map with its small and big images and its page groups.
    /// </summary>
    public class ModuleItem
    {
        [XmlAttribute]
        public string Id;

        [XmlAttribute]
        public string Title;

        [XmlAttribute]
        public string ImageUrl;

        [XmlAttribute]
        public string BigImageUrl;

        [XmlElement("Group")]
        public List<ModuleGroupItem> Groups = new List<ModuleGroupItem>();

        public ModuleItem() { }

        public ModuleItem(string id, string title, string imageUrl, string bigImageUrl)
        {
            Id = id;
            Title = title;
            ImageUrl = imageUrl;
            BigImageUrl = bigImageUrl;
        }

        /// <summary>
        /// The module's group of the given type, added with the title on first request.
        /// </summary>
        public ModuleGroupItem GetGroupItem(ModuleGroupType groupType, string title)
        {
            ModuleGroupItem group = Groups.Find(g => g.GroupType == groupType);
            if (group == null)
            {
                group = new ModuleGroupItem(groupType, title);
                Groups.Add(group);
            }
            return group;
        }
    }
}
