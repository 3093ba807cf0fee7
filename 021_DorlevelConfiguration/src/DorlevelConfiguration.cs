/*
 * Defines a typed System.Configuration schema for a "dorlevel.setup" section, and a static manager
 * that opens the configuration file holding it. The manager picks setup.config beside the assembly
 * if that file exists, otherwise the running executable's own configuration, and hands out the
 * section from that one shared Configuration object. The section splits into installer entries and
 * into web, application and report elements, each built from generic name-keyed collections of
 * small elements. The elements only read attributes; none of these classes write or validate
 * values beyond the required flags and defaults that System.Configuration enforces while loading.
 */
using System;
using System.Configuration;
using System.IO;
using System.ServiceProcess;

namespace Dorlevel.Configuration
{
    /// <summary>
    /// Base for every element here, so each one, including the web, application and report elements
    /// inside the section, must carry a "name" attribute or loading fails.
    /// </summary>
    public abstract class DorlevelConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name { get { return (String)base["name"]; } }
    }

    /// <summary>
    /// Generic collection that creates items of gtElement and keys them by their "name" attribute,
    /// so two entries with the same name share one key.
    /// </summary>
    public abstract class DorlevelConfigurationElementCollection<gtElement> : ConfigurationElementCollection
        where gtElement : DorlevelConfigurationElement
    {
        /// <summary>
        /// Gets or replaces the item at a position; a wrong element type read back through the
        /// getter comes out as null because of the "as" cast.
        /// </summary>
        public gtElement this[int index]
        {
            get
            {
                return BaseGet(index) as gtElement;
            }
            set
            {
                // Removes the old item first so the new one takes its slot instead of shifting it;
                // with nothing at that index the value is simply inserted there.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                this.BaseAdd(index, value);
            }
        }

        /// <summary>
        /// Activator.CreateInstance needs a public parameterless constructor, which each element
        /// class here has by default.
        /// </summary>
        protected override ConfigurationElement CreateNewElement()
        {
            return (ConfigurationElement)Activator.CreateInstance(typeof(gtElement));
        }

        /// <summary>
        /// The cast binds Name to the base class property, not the Name redeclared in each element
        /// class, but both read the same "name" attribute, so the key is the same.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            gtElement customElement = (gtElement)element;
            return customElement.Name;
        }

    }
    
    /// <summary>
    /// Holds one Configuration object, opened once by the static constructor before the first use
    /// of the class and shared by every later read.
    /// </summary>
    public static class DorlevelSetupConfigurationManager
    {
        static System.Configuration.Configuration fConfig;
        static DorlevelSetupConfigurationManager()
        {
            ExeConfigurationFileMap configFileMap = new ExeConfigurationFileMap();
            // The path is joined with a backslash, so it assumes Windows separators; for an
            // assembly in C:\App the file looked for is C:\App\setup.config.
            configFileMap.ExeConfigFilename = Path.GetDirectoryName(typeof(DorlevelSetupConfigurationManager).Assembly.Location) + @"\setup.config";

            // The mapped file is used only when it exists; ExeConfigFilename keeps the
            // setup.config path either way.
            if (File.Exists(configFileMap.ExeConfigFilename))
            {
                fConfig = ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None);
            }
            else
            {
                // Fallback: the executable's own configuration file, so the section must be
                // declared there when setup.config is absent.
                fConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            }

        }
        /// <summary>
        /// Each read looks the section up again in the shared fConfig; no copy is cached here.
        /// </summary>
        public static DorlevelSetupSection RedcodeSetupSection
        {
            // Null when the chosen file has no "dorlevel.setup" section, or when that section is
            // not declared as DorlevelSetupSection.
            get { return fConfig.Sections["dorlevel.setup"] as DorlevelSetupSection; }
        }
    }

    /// <summary>
    /// Root section; the file must list it in configSections under this type. Its four child
    /// elements are optional in the schema, and System.Configuration supplies an empty element for
    /// any that are absent.
    /// </summary>
    public sealed class DorlevelSetupSection : ConfigurationSection
    {
        /// <summary>
        /// Collection of installer entries, keyed by name like every collection built on the
        /// generic base.
        /// </summary>
        [ConfigurationProperty("dorlevel.installers")]
        public DorlevelInstallerElementCollection Installers { get { return base["dorlevel.installers"] as DorlevelInstallerElementCollection; } }

        [ConfigurationProperty("dorlevel.web")]
        public DorlevelWebConfigElement WebSetup { get { return base["dorlevel.web"] as DorlevelWebConfigElement; } }        

        [ConfigurationProperty("dorlevel.application")]
        public DorlevelApplicationConfigElement ApplicationSetup { get { return base["dorlevel.application"] as DorlevelApplicationConfigElement; } }


        [ConfigurationProperty("dorlevel.report")]
        public DorlevelReportConfigElement ReportSetup { get { return base["dorlevel.report"] as DorlevelReportConfigElement; } }
    }

    /// <summary>
    /// Empty subclass that fixes the item type, so the collection can be named as a property type.
    /// </summary>
    public sealed class DorlevelInstallerElementCollection : DorlevelConfigurationElementCollection<DorlevelInstallerElement>
    {
    }

    /// <summary>
    /// Redeclares Name over the base property; both read "name", so callers see the same value
    /// either way.
    /// </summary>
    public sealed class DorlevelInstallerElement : DorlevelConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name { get { return (String)base["name"]; } }

        [ConfigurationProperty("path", IsRequired = true)]
        public string SetupPath { get { return (String)base["path"]; } }

        [ConfigurationProperty("langid", IsRequired = true)]
        public string LangId { get { return (String)base["langid"]; } }

        /// <summary>
        /// Optional; left out, LogEnabled reads false.
        /// </summary>
        [ConfigurationProperty("logenabled", IsRequired = false, DefaultValue = false)]
        public bool LogEnabled { get { return (bool)base["logenabled"]; } }
        
    }   
    
    #region Application Configuration
    
    /// <summary>
    /// Application deployment settings: a config file path plus transfers, Windows services and COM
    /// files.
    /// </summary>
    public sealed class DorlevelApplicationConfigElement : DorlevelConfigurationElement
    {
        [ConfigurationProperty("appConfigFilePath", IsRequired = true)]
        public string AppConfigFilePath { get { return (String)base["appConfigFilePath"]; } }

        /// <summary>
        /// Same TransferElementCollection type as the web and report elements use, each read from
        /// its own "transfers" child.
        /// </summary>
        [ConfigurationProperty("transfers")]
        public TransferElementCollection Deployment { get { return base["transfers"] as TransferElementCollection; } }

        [ConfigurationProperty("services")]
        public ServiceConfigElementCollection Services { get { return base["services"] as ServiceConfigElementCollection; } }

        [ConfigurationProperty("COMs")]
        public COMConfigElementCollection COMs { get { return base["COMs"] as COMConfigElementCollection; } }
    }

    #region Windows Services
    /// <summary>
    /// Empty subclass binding the generic collection to service entries.
    /// </summary>
    public sealed class ServiceConfigElementCollection : DorlevelConfigurationElementCollection<ServiceConfigElement>
    {
    }

    public sealed class ServiceConfigElement : DorlevelConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name { get { return base["name"] as string; } }

        [ConfigurationProperty("description", IsRequired = false)]
        public string Description { get { return base["description"] as string; } }

        [ConfigurationProperty("displayName", IsRequired = false)]
        public string DisplayName { get { return base["displayName"] as string; } }

        [ConfigurationProperty("assemblyName", IsRequired = true)]
        public string AssemblyName { get { return base["assemblyName"] as string; } }

        /// <summary>
        /// Optional; an entry without accountType reads as ServiceAccount.LocalSystem.
        /// </summary>
        [ConfigurationProperty("accountType", IsRequired = false, DefaultValue = ServiceAccount.LocalSystem)]
        public ServiceAccount ServiceAccountType { get { return (ServiceAccount)base["accountType"]; } }

        /// <summary>
        /// Optional; without startMode a service reads as ServiceStartMode.Manual.
        /// </summary>
        [ConfigurationProperty("startMode", IsRequired = false, DefaultValue = ServiceStartMode.Manual)]
        public ServiceStartMode StartMode { get { return (ServiceStartMode)base["startMode"]; } }

    }
    #endregion

    #region COMs
    /// <summary>
    /// Empty subclass binding the generic collection to COM file entries.
    /// </summary>
    public sealed class COMConfigElementCollection : DorlevelConfigurationElementCollection<COMConfigElement>
    {
    }

    /// <summary>
    /// Describes one COM file by source path, target directory and file type; all four attributes
    /// are required.
    /// </summary>
    public sealed class COMConfigElement : DorlevelConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name { get { return base["name"] as string; } }

        [ConfigurationProperty("path", IsRequired = true)]
        public string FilePath { get { return base["path"] as string; } }

        [ConfigurationProperty("targetDir", IsRequired = true)]
        public string TargetDirectory { get { return base["targetDir"] as string; } }

        /// <summary>
        /// Nested enum whose member names are the accepted values of the "type" attribute: tlb or
        /// dll.
        /// </summary>
        public enum COMFileType
        {
            tlb,
            dll
        }
        /// <summary>
        /// Required, so a loaded entry always has a value; the nullable type only changes how the
        /// boxed value is cast.
        /// </summary>
        [ConfigurationProperty("type", IsRequired = true)]
        public COMFileType? FileType { get { return base["type"] as COMFileType?; } }
    }
    #endregion

    #endregion

    #region Web Configuration
    /// <summary>
    /// Web deployment settings: two config file paths, transfers, and the IIS applications, pools
    /// and links between them.
    /// </summary>
    public sealed class DorlevelWebConfigElement : DorlevelConfigurationElement
    {
        [ConfigurationProperty("webConfigFilePath", IsRequired = true)]
        public string WebConfigFilePath { get { return (String)base["webConfigFilePath"]; } }

        [ConfigurationProperty("appConfigFilePath", IsRequired = true)]
        public string AppConfigFilePath { get { return (String)base["appConfigFilePath"]; } }

        [ConfigurationProperty("transfers")]
        public TransferElementCollection Deployment { get { return base["transfers"] as TransferElementCollection; } }

        [ConfigurationProperty("applications")]
        public IISApplicationElementCollection Applications { get { return base["applications"] as IISApplicationElementCollection; } }

        /// <summary>
        /// Links applications to pools by virtual directory and pool name; the strings are read as
        /// given, not checked against the other two collections.
        /// </summary>
        [ConfigurationProperty("applicationToPoolPairs")]
        public IISApplicationToPoolPairElementCollection ApplicationToPoolPairs { get { return base["applicationToPoolPairs"] as IISApplicationToPoolPairElementCollection; } }

        [ConfigurationProperty("applicationPools")]
        public IISApplicationPoolElementCollection ApplicationPools { get { return base["applicationPools"] as IISApplicationPoolElementCollection; } }
    }

    /// <summary>
    /// Empty subclass binding the generic collection to application-to-pool pairs.
    /// </summary>
    public sealed class IISApplicationToPoolPairElementCollection : DorlevelConfigurationElementCollection<IISApplicationToPoolPairElement>
    {
    }

    /// <summary>
    /// Every attribute is required, so a pair without virtualDirName or applicationPool stops the
    /// file from loading.
    /// </summary>
    public sealed class IISApplicationToPoolPairElement: DorlevelConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name { get { return base["name"] as string; } }

        [ConfigurationProperty("virtualDirName", IsRequired = true)]
        public string VirtualDirectory { get { return base["virtualDirName"] as string; } }

        [ConfigurationProperty("applicationPool", IsRequired = true)]
        public string ApplicationPool { get { return base["applicationPool"] as string; } }
    }

    public sealed class IISApplicationElementCollection : DorlevelConfigurationElementCollection<IISApplicationElement>
    {
    }

    public sealed class IISApplicationElement : DorlevelConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name { get { return base["name"] as string; } }

        [ConfigurationProperty("accessScript", IsRequired = true)]
        public bool AccessScript { get { return (bool)base["accessScript"]; } }

        [ConfigurationProperty("appFriendlyName", IsRequired = true)]
        public string ApplicationFriendlyName { get { return base["appFriendlyName"] as string; } }

        [ConfigurationProperty("path", IsRequired = true)]
        public string PhysicalPath { get { return base["path"] as string; } }
    }

    public sealed class IISApplicationPoolElementCollection : DorlevelConfigurationElementCollection<IISApplicationPoolElement>
    {
    }

    /// <summary>
    /// One application pool; every attribute, including the bools and enums, is required.
    /// </summary>
    public sealed class IISApplicationPoolElement : DorlevelConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name { get { return base["name"] as string; } }

        [ConfigurationProperty("autoStart", IsRequired = true)]
        public bool AutoStart { get { return (bool)base["autoStart"]; } }

        /// <summary>
        /// Member names are the accepted "identity" values: LocalSystem, LocalService or
        /// NetworkService.
        /// </summary>
        public enum IISApplicationIdentity
        {
            LocalSystem,
            LocalService,
            NetworkService
        }

        [ConfigurationProperty("identity", IsRequired = true)]
        public IISApplicationIdentity? Identity { get { return base["identity"] as IISApplicationIdentity?; } }

        /// <summary>
        /// Member names are the accepted "pipelineMode" values: Integrated or Classic.
        /// </summary>
        public enum IISApplicationPipelineMode
        {
            Integrated,
            Classic
        }
        [ConfigurationProperty("pipelineMode", IsRequired = true)]
        public IISApplicationPipelineMode? PipelineMode { get { return base["pipelineMode"] as IISApplicationPipelineMode?; } }
        
        [ConfigurationProperty("runtime", IsRequired = true)]
        public string RuntimeVersion { get { return base["runtime"] as string; } }
    }

    #endregion

    #region Report Configurations
    /// <summary>
    /// Report deployment settings: policy, extension and application config file paths, transfers,
    /// and lists of data extensions and policies.
    /// </summary>
    public sealed class DorlevelReportConfigElement : DorlevelConfigurationElement
    {
        [ConfigurationProperty("policyConfigFilePath", IsRequired = true)]
        public string PolicyConfigFilePath { get { return (String)base["policyConfigFilePath"]; } }

        [ConfigurationProperty("extensionConfigFilePath", IsRequired = true)]
        public string ExtensionConfigFilePath { get { return (String)base["extensionConfigFilePath"]; } }

        [ConfigurationProperty("appConfigFilePath", IsRequired = true)]
        public string AppConfigFilePath { get { return (String)base["appConfigFilePath"]; } }

        [ConfigurationProperty("transfers")]
        public TransferElementCollection Deployment { get { return base["transfers"] as TransferElementCollection; } }
        
        /// <summary>
        /// Read from the "msrsextensions" child; its items are MSSQLRSExtensionElement entries
        /// keyed by name.
        /// </summary>
        [ConfigurationProperty("msrsextensions")]
        public MSSQLRSDataExtensionElementCollection DataExtensions { get { return base["msrsextensions"] as MSSQLRSDataExtensionElementCollection; } }

        [ConfigurationProperty("msrspolicies")]
        public MSSQLRSPolicyElementCollection Policies { get { return base["msrspolicies"] as MSSQLRSPolicyElementCollection; } }
    }

    /// <summary>
    /// Empty subclass binding the generic collection to extension entries.
    /// </summary>
    public sealed class MSSQLRSDataExtensionElementCollection : DorlevelConfigurationElementCollection<MSSQLRSExtensionElement>
    {
    }

    public sealed class MSSQLRSExtensionElement : DorlevelConfigurationElement
    {
        /// <summary>
        /// Declared with new, hiding the base Name; it reads the same "name" attribute, so keys and
        /// this property agree.
        /// </summary>
        [ConfigurationProperty("name", IsRequired = true)]
        new public string Name { get { return (String)base["name"]; } }

        [ConfigurationProperty("type", IsRequired = true)]
        public string Type { get { return (String)base["type"]; } }
    }

    /// <summary>
    /// Empty subclass binding the generic collection to policy entries.
    /// </summary>
    public sealed class MSSQLRSPolicyElementCollection : DorlevelConfigurationElementCollection<MSSQLRSPolicyElement>
    {
    }

    public sealed class MSSQLRSPolicyElement : DorlevelConfigurationElement
    {
        /// <summary>
        /// Hides the base Name with the same "name" attribute; every other attribute of a policy,
        /// description included, is required as well.
        /// </summary>
        [ConfigurationProperty("name", IsRequired = true)]
        new public string Name { get { return (String)base["name"]; } }

        [ConfigurationProperty("class", IsRequired = true)]
        public string Class { get { return (String)base["class"]; } }

        [ConfigurationProperty("version", IsRequired = true)]
        public string Version { get { return (String)base["version"]; } }

        [ConfigurationProperty("permissionSetName", IsRequired = true)]
        public string PermissionSetName { get { return (String)base["permissionSetName"]; } }

        [ConfigurationProperty("description", IsRequired = true)]
        public string Description { get { return (String)base["description"]; } }

        [ConfigurationProperty("membershipConditionClass", IsRequired = true)]
        public string MembershipConditionClass { get { return (String)base["membershipConditionClass"]; } }

        [ConfigurationProperty("membershipConditionVersion", IsRequired = true)]
        public string MembershipConditionVersion { get { return (String)base["membershipConditionVersion"]; } }

        [ConfigurationProperty("membershipConditionUrl", IsRequired = true)]
        public string MembershipConditionUrl { get { return (String)base["membershipConditionUrl"]; } }
    }
    #endregion

    #region Transfers

    /// <summary>
    /// One transfer list type shared by the application, web and report elements.
    /// </summary>
    public sealed class TransferElementCollection : DorlevelConfigurationElementCollection<TransferElement>
    {
    }

    /// <summary>
    /// One copy item: source, destination, type and step are required, while overwrite has a
    /// default.
    /// </summary>
    public sealed class TransferElement : DorlevelConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name { get { return base["name"] as string; } }

        /// <summary>
        /// Required, so a loaded entry has a number here even though the property is nullable.
        /// </summary>
        [ConfigurationProperty("step", IsRequired = true)]
        public int? Step { get { return base["step"] as int?; } }

        [ConfigurationProperty("source", IsRequired = true)]
        public string Source { get { return base["source"] as string; } }

        [ConfigurationProperty("destination", IsRequired = true)]
        public string Destination { get { return base["destination"] as string; } }

        /// <summary>
        /// Parsed from the "type" attribute; valid values are the TransferType member names,
        /// FileTransfer or FolderTransfer.
        /// </summary>
        [ConfigurationProperty("type", IsRequired = true)]
        public TransferType? TransferType { get { return base["type"] as TransferType?; } }

        /// <summary>
        /// Optional; a transfer without "overwrite" reads true, so existing targets are overwritten
        /// unless the file says false.
        /// </summary>
        [ConfigurationProperty("overwrite", IsRequired = false, DefaultValue = true)]
        public bool Overwrite { get { return (bool)base["overwrite"]; } }
    }

    /// <summary>
    /// Top-level enum, not nested in TransferElement, so it is referenced by its own name; its
    /// member names are the accepted "type" values.
    /// </summary>
    public enum TransferType
    {
        FileTransfer,
        FolderTransfer
    }
    #endregion

}
