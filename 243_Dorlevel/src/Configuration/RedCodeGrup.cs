/*
 * Defines the configuration types behind the Redcode section group. The group exposes a Services
 * section, which holds a keyed collection of Service elements and a required SQLReportService
 * element with report server settings. ServicesSection creates and registers an empty Services
 * section on first access when none exists, and both collection indexers return a new empty
 * ServiceConfig instead of null for missing entries. TraceItemConfig declares its single item
 * property through its own static property collection rather than leaving it to attribute
 * reflection alone.
 */
using System.Configuration;
using System.Runtime.Serialization;
using Dorlevel.Core;

namespace Dorlevel.Configuration {
  public sealed class RedCodeGrup : ConfigurationSectionGroup  {

    public RedCodeGrup()
      : base() { }

    public ServiceSection ServicesSection {
      get {
        // A missing section is added to this group's in-memory Sections, so callers always get a
        // ServiceSection, and later reads find that same instance.
        ConfigurationSection sec = this.Sections.Get("Services");
        if (RCCoreLib.Assigned(sec)) {
          return (ServiceSection)sec;
        } else {
          ServiceSection xsec = new ServiceSection();
          this.Sections.Add("Services", xsec);
          return xsec;
        }
      }
    }
  }

  public sealed class ServiceSection : ConfigurationSection {
    [ConfigurationProperty("Service")]
    public ServiceCollection Services {
      get {
        return this["Service"] as ServiceCollection;
      }
    }

    /// <summary>
    /// Marked required, so the configuration system reports an error when the loaded section lacks
    /// this element.
    /// </summary>
    [ConfigurationProperty("SQLReportService", IsRequired = true)]
    public SQLReportServiceSection SQLReportService {
      get {
        return this["SQLReportService"] as SQLReportServiceSection;
      }
    }
  }

  public sealed class SQLReportServiceSection : ConfigurationElement
  {
    [ConfigurationProperty("URL", IsRequired = true, DefaultValue = "http://localhost/ReportServer/ReportService.asmx")]
    public string URL
    {
      get
      {
        return this["URL"] as string;
      }
    }

    [ConfigurationProperty("ReportProject", IsRequired = true, DefaultValue = "/Report Project1")]
    public string ReportProject
    {
      get
      {
        return this["ReportProject"] as string;
      }
    }

    /// <summary>
    /// UserName and Password are optional and read as empty strings when absent.
    /// </summary>
    [ConfigurationProperty("UserName", IsRequired = false, DefaultValue = "")]
    public string UserName
    {
      get
      {
        return this["UserName"] as string;
      }
    }

    [ConfigurationProperty("Password", IsRequired = false, DefaultValue = "")]
    public string Password
    {
      get
      {
        return this["Password"] as string;
      }
    }
  }

  [DataContract]
  public sealed class ServiceConfig : ConfigurationElement {
    /// <summary>
    /// Name is the value GetElementKey returns, so the collection looks Service entries up by it.
    /// </summary>
    [ConfigurationProperty("Name", IsKey = true, IsRequired = true)]
    public string Name {
      get {
        return this["Name"] as string;
      }
    }

    [ConfigurationProperty("Machine", IsRequired = true)]
    public string Machine {
      get {
        return this["Machine"] as string;
      }
    }

    [ConfigurationProperty("Port", IsRequired = true)]
    public int Port {
      get {
        // Unboxes the stored value, so the Port attribute must parse as an integer.
        return (int)this["Port"];
      }
    }
  }

  /// <summary>
  /// Trace bilgilerinin konfigured tutulabilmesini sağlar
  /// </summary>
  public sealed class TraceItemConfig: ConfigurationElement{
    /// <summary>
    /// Built once in the static constructor and returned from the Properties override, so the
    /// element's property list is exactly the one item property.
    /// </summary>
    private static ConfigurationPropertyCollection _properties = null;
    private static readonly ConfigurationProperty _item;

    static TraceItemConfig() {
      _properties = new ConfigurationPropertyCollection();
      _item = new ConfigurationProperty("item", typeof(Diagnostics.TraceItem), null, ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
      _properties.Add(_item);
    }

    [ConfigurationProperty("item", Options = ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey)]
    public Diagnostics.TraceItem item
    {
      get
      {
        return (Diagnostics.TraceItem)this[_item];
      }
      set
      {
        this[_item] = value;
      }
    }

    protected override ConfigurationPropertyCollection Properties {
      get {
        return _properties;
      }
    }

  }

  /// <summary>
  /// Web configs /Application configs file'larýna SERVICES tag'ý altýndaki servislerin configuration'larý yazýlýyor. Bu configler runtime'da bu sýnýf aracýlýðýyla okunup kullanýlmaktadýr.
  /// </summary>
  public sealed class ServiceCollection : ConfigurationElementCollection {
      /// <summary>
      /// An empty slot yields a fresh, unattached ServiceConfig rather than null.
      /// </summary>
      public ServiceConfig this[int index] {
          get {
              ConfigurationElement element = base.BaseGet(index);
              if (!RCCoreLib.Assigned(element))
              {
                  return new ServiceConfig();
              }
              else
              {
                  return element as ServiceConfig;
              }
          }
          // Replaces an existing element at index by removing it first and then inserting the new
          // one at the same position.
          set {
              if (base.BaseGet(index) != null) {
                  base.BaseRemoveAt(index);
              }
              base.BaseAdd(index, value);
          }
      }

      /// <summary>
      /// Hides the base indexer so it returns a ServiceConfig looked up by Name; an unknown name
      /// yields a new empty ServiceConfig.
      /// </summary>
      public new ServiceConfig this[object key] {
          get {
              ConfigurationElement element = base.BaseGet(key);
              if (!RCCoreLib.Assigned(element))
              {
                  return new ServiceConfig();
              }
              else
              {
                  return element as ServiceConfig;
              }
          }
      }

      protected override ConfigurationElement CreateNewElement() {
          return new ServiceConfig();
      }

      protected override object GetElementKey(ConfigurationElement element) {
          return ((ServiceConfig)element).Name;
      }

  }
}
