using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Root of the site map XML that RCSiteMapBuilder.GetSiteMapXml serializes: one node a package.
    /// </summary>
    [XmlRoot("SiteMap")]
    public class SiteMapItem
    {
        [XmlElement("Package")]
        public List<PackageItem> Packages = new List<PackageItem>();

        public void AddPackageItem(PackageItem packageItem)
        {
            Packages.Add(packageItem);
        }
    }
}
