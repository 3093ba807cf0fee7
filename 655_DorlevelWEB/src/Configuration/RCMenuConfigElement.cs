/*
 * Exposes one menu entry's configuration attributes as read-only strings. Only navigateURL is
 * marked required, so the configuration system rejects an element without it. Each getter reads
 * its attribute by name through the element indexer and casts with as string, so a value of
 * another type reads as null.
 */
using System.Configuration;
using Dorlevel.Core;

namespace Dorlevel.WEB.Configuration
{
    public sealed class RCMenuConfigElement : RCConfigurationElement
    {
        [ConfigurationProperty("module", IsRequired = false)]
        public string Module
        {
            get
            {
                return this["module"] as string;
            }
        }

        [ConfigurationProperty("group", IsRequired = false)]
        public string Group
        {
            get
            {
                return this["group"] as string;
            }
        }

        [ConfigurationProperty("toolTip", IsRequired = false)]
        public string ToolTip
        {
            get
            {
                return this["toolTip"] as string;
            }
        }

        /// <summary>
        /// The only required attribute here; the page address the menu entry points to.
        /// </summary>
        [ConfigurationProperty("navigateURL", IsRequired = true)]
        public string NavigateURL
        {
            get
            {
                return this["navigateURL"] as string;
            }
        }

        [ConfigurationProperty("description", IsRequired = false)]
        public string Description
        {
            get
            {
                return this["description"] as string;
            }
        }
    }
}
