/*
 * Describes one package's configuration element: its package type, database connection settings,
 * date and number formats, encoding, language and default segment. packageType, dbName, dbUser,
 * dbType and dbServerName are marked required. Two empty subclasses fix the generic element
 * collection to package elements and to menu elements.
 */
using System.Configuration;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Localization;

namespace Dorlevel.WEB.Configuration
{
    [RCDesc(0, "Redcode package web configuration class")]
    public sealed class RCPackagesConfigPackage : RCConfigurationElement
    {
        [ConfigurationProperty("packageType", IsRequired = true)]
        public PackageType PackageType
        {
            // A direct cast, unlike the string getters, so a stored value that is not a
            // PackageType throws InvalidCastException rather than yielding null.
            get { return (PackageType)this["packageType"]; }
        }

        [ConfigurationProperty("dbName", IsRequired = true)]
        public string DbName
        {
            get { return this["dbName"] as string; }
        }

        [ConfigurationProperty("dbUser", IsRequired = true)]
        public string DbUser
        {
            get { return this["dbUser"] as string; }
        }

        [ConfigurationProperty("dbPassword", IsRequired = false)]
        public string DbPassword
        {
            // Optional, so a package may be configured without a password attribute.
            get { return this["dbPassword"] as string; }
        }

        [ConfigurationProperty("dbType", IsRequired = true)]
        public DataBaseType DbType
        {
            // Also a direct cast; the stored value must be a DataBaseType.
            get { return (DataBaseType)this["dbType"]; }
        }

        [ConfigurationProperty("dbServerName", IsRequired = true)]
        public string DbServerName
        {
            get { return this["dbServerName"] as string; }
        }

        [ConfigurationProperty("dbDateFormat", IsRequired = false)]
        public string DbDateFormat
        {
            get { return this["dbDateFormat"] as string; }
        }

        [ConfigurationProperty("dbNumberFormat", IsRequired = false)]
        public string DbNumberFormat
        {
            get { return this["dbNumberFormat"] as string; }
        }

        [ConfigurationProperty("dbCharEncoding", IsRequired = false)]
        public string DbCharEncoding
        {
            get { return this["dbCharEncoding"] as string; }
        }

        [ConfigurationProperty("dbCustomInstruction", IsRequired = false)]
        public string DbCustomInstruction
        {
            get { return this["dbCustomInstruction"] as string; }
        }

        [ConfigurationProperty("languageId", IsRequired = false)]
        public DorlevelLanguageType LanguageId
        {
            // Unlike the optional string properties, this one never comes back null. An absent
            // languageId yields the default DorlevelLanguageType value.
            get { return (DorlevelLanguageType)this["languageId"]; }
        }

        [ConfigurationProperty("dbDefaultSegment", IsRequired = false)]
        public string DbDefaultSegment
        {
            get { return this["dbDefaultSegment"] as string; }
        }
    }

    /// <summary>
    /// Exists only to bind the generic collection to package elements for configuration use.
    /// </summary>
    public sealed class RCPackagesConfigPackageCollection : RCConfigElementCollection<RCPackagesConfigPackage>
    {
    }

    /// <summary>
    /// Same pattern as the package collection, for menu elements.
    /// </summary>
    public sealed class RCMenuConfigElementCollection: RCConfigElementCollection<RCMenuConfigElement>
    {
    }

}
