using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Package node of the site map: its modules, then the user's favourites and links.
    /// </summary>
    public class PackageItem
    {
        [XmlAttribute]
        public int Id;

        [XmlElement("Module")]
        public List<ModuleItem> Modules = new List<ModuleItem>();

        public FavoriteItem Favorites;

        public LinkItem Links;

        public PackageItem() { }

        public PackageItem(int id)
        {
            Id = id;
        }

        public void AddModuleItem(ModuleItem moduleItem)
        {
            Modules.Add(moduleItem);
        }
    }
}
