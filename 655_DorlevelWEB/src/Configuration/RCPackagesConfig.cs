/*
 * Gives typed access to the "rcConfig/rcPackages" configuration section. A named-element base
 * class, a generic collection that keys each element by its name, and the section that exposes the
 * package collection and optional menu items work together here.
 */
using System;
using System.Configuration;
using System.Web.Configuration;

namespace Dorlevel.WEB.Configuration
{
    public abstract class RCConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name
        {
            get
            {
                return base["name"] as string;
            }
        }
    }

    /// <summary>
    /// Elements are built with Activator.CreateInstance, so every element type used here needs a
    /// public parameterless constructor; the generic constraint does not require one.
    /// </summary>
    public abstract class RCConfigElementCollection<gtElement> : ConfigurationElementCollection
        where gtElement : RCConfigurationElement
    {
        public gtElement this[int index]
        {
            get
            {
                return BaseGet(index) as gtElement;
            }
            // Removes any element already at index before adding, so the value takes that slot
            // rather than shifting the existing element.
            set
            {
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return Activator.CreateInstance<gtElement>();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // The Name property is the key, so two elements are told apart only by their "name"
            // attribute.
            gtElement rcElement = (gtElement)element;
            return rcElement.Name;
        }
    }

    public sealed class RCPackagesConfig : ConfigurationSection 
    {
        public static RCPackagesConfig GetConfig()
        {
            // Returns null when the section is absent or is not an RCPackagesConfig.
            return ConfigurationManager.GetSection("rcConfig/rcPackages") as RCPackagesConfig;
        }

        [ConfigurationProperty("rcPackage")]
        public RCPackagesConfigPackageCollection rcPackages
        {
            get { return this["rcPackage"] as RCPackagesConfigPackageCollection; }
        }

        [ConfigurationProperty("menuItems", IsRequired = false)]
        public RCMenuConfigElementCollection MenuItems
        {
            get { return this["menuItems"] as RCMenuConfigElementCollection; }
        }
    }
}
