/*
 * Adds or replaces a package entry in a web config file under
 * configuration/rcConfig/rcPackages/rcPackage. Any add element whose packageType matches the
 * package's is removed. A new add element is then built by reflection from every RedcodePackage
 * property that carries ConfigurationPropertyAttribute, using the attribute name and the value's
 * ToString. The file is loaded and saved on each call.
 */
using System.Xml;
using Dorlevel.Core;
using Dorlevel.Configuration;
using System.Configuration;
using System.Reflection;

namespace Dorlevel.Configuration.Install
{
	public class RedcodeWebConfiguration
	{
		private string webConfigFilePath;
		public RedcodeWebConfiguration(string configFilePath)
		{
			webConfigFilePath = configFilePath;
		}

		public void AddPackage(RedcodePackage package)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(webConfigFilePath);

			XmlNode packages = doc.SelectSingleNode("child::configuration/child::rcConfig/child::rcPackages/child::rcPackage");

			// The match uses the enum's ToString, the same text written for packageType below, so
			// a rerun leaves one entry per package type; only the first match is removed.
			XmlNode package_add = packages.SelectSingleNode(string.Format("child::add[@packageType='{0}']", package.PackageType.ToString()));

			if (RCCoreLib.Assigned(package_add))
			{
				packages.RemoveChild(package_add);
			}


			XmlElement configEngine = doc.CreateElement("add");
			
			System.Reflection.PropertyInfo[] propArr = package.GetType().GetProperties();
			object[] customAttrs;
			ConfigurationPropertyAttribute propAttr;
			object objValue;
			XmlAttribute xmlAttr;
			foreach (System.Reflection.PropertyInfo prop in propArr)
			{
				customAttrs = prop.GetCustomAttributes(typeof(ConfigurationPropertyAttribute), false);
				if ((RCCoreLib.Assigned(customAttrs)) && (customAttrs.Length > 0))
				{
					propAttr = customAttrs[0] as ConfigurationPropertyAttribute;
					if (RCCoreLib.Assigned(propAttr))
					{
						objValue = prop.GetValue(package, null);
						// Null strings are skipped, but enum properties are never null, so
						// packageType, dbType and languageId are always written as their ToString
						// text.
						if (RCCoreLib.Assigned(objValue))
						{
							xmlAttr = doc.CreateAttribute(propAttr.Name);
							xmlAttr.Value = objValue.ToString();
							configEngine.Attributes.Append(xmlAttr);
						}
					}
				}
			}
			
			// The new element goes last under rcPackage.
			packages.AppendChild(configEngine);
			doc.Save(webConfigFilePath);
		}
		
	}

	/// <summary>
	/// Each property's attribute name becomes an XML attribute name in AddPackage. IsRequired is
	/// not checked there, so a null required property simply writes nothing.
	/// </summary>
	public sealed class RedcodePackage
	{
		[ConfigurationPropertyAttribute("name", IsRequired=true )]
		public string Name { get; set; }

		[ConfigurationPropertyAttribute("packageType", IsRequired=true )]
		public Dorlevel.Packages.PackageType PackageType { get; set; }

		[ConfigurationPropertyAttribute("dbName", IsRequired=true )]
		public string DbName { get; set; }

		[ConfigurationPropertyAttribute("dbUser", IsRequired=true )]
		public string DbUser { get; set; }

		[ConfigurationPropertyAttribute("dbPassword", IsRequired=false )]
		public string DbPassword { get; set; }

		[ConfigurationPropertyAttribute("dbType", IsRequired=true )]
		public Dorlevel.Database.DataBaseType DbType { get; set; }

		[ConfigurationPropertyAttribute("dbServerName", IsRequired=true )]
		public string DbServerName { get; set; }

		[ConfigurationPropertyAttribute("dbDateFormat", IsRequired=false )]
		public string DbDateFormat { get; set; }

		[ConfigurationPropertyAttribute("dbNumberFormat", IsRequired=false )]
		public string DbNumberFormat { get; set; }

		[ConfigurationPropertyAttribute("dbCharEncoding", IsRequired=false )]
		public string DbCharEncoding { get; set; }

		[ConfigurationPropertyAttribute("dbCustomInstruction", IsRequired=false )]
		public string DbCustomInstruction { get; set; }

		[ConfigurationPropertyAttribute("languageId", IsRequired=false )]
		public Dorlevel.Localization.DorlevelLanguageType LanguageId { get; set; }

		[ConfigurationPropertyAttribute("dbDefaultSegment", IsRequired =false)]
		public string DbDefaultSegment { get; set; }

		public RedcodePackage()
		{
		}
	}
}
