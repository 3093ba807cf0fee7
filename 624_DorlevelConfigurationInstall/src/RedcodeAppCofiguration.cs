/*
 * Writes service settings into an application config file under
 * configuration/Dorlevel.Redcode.1.0/Services. Both methods load the file and build XML attributes
 * by reflection from each property marked with ConfigurationPropertyAttribute. Each attribute
 * takes its name from that attribute's Name and its value from the property value's ToString, and
 * the file is then saved. AddNTService replaces any add element with the same Name under Service,
 * while AddSQLReportService writes the attributes directly onto the SQLReportService element. The
 * Redcode*Service classes are the property holders read this way.
 */
using System.IO;
using System.Xml;
using Dorlevel.Core;
using Dorlevel.Configuration;
using System.Configuration;
using System.Reflection;

namespace Dorlevel.Configuration.Install
{
	public class RedcodeAppCofiguration
	{
		private string appConfigFilePath;
		/// <summary>
		/// Callers can check this before constructing the class, since both methods load the file
		/// and fail if it is missing.
		/// </summary>
		public static bool AppConfigFileExist(string configFilePath)
		{
			return File.Exists(configFilePath);
		}
		
		public RedcodeAppCofiguration(string configFilePath)
		{
			appConfigFilePath = configFilePath;
		}

		public void AddNTService(RedcodeNTService service)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(appConfigFilePath);

			XmlNode servicesNode = doc.SelectSingleNode("child::configuration/child::Dorlevel.Redcode.1.0/child::Services/child::Service");

			XmlNode serviceNode = servicesNode.SelectSingleNode(string.Format("child::add[@Name='{0}']", service.Name));

			if (RCCoreLib.Assigned(serviceNode))
			{
				servicesNode.RemoveChild(serviceNode);
			}


			XmlElement serviceAdd = doc.CreateElement("add");

			// Properties without ConfigurationPropertyAttribute are skipped, and a null value
			// writes no attribute. For example, a null Machine leaves only Name and Port, and
			// Port, being an int, is always written.
			System.Reflection.PropertyInfo[] propArr = service.GetType().GetProperties();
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
						objValue = prop.GetValue(service, null);
						if (RCCoreLib.Assigned(objValue))
						{
							xmlAttr = doc.CreateAttribute(propAttr.Name);
							xmlAttr.Value = objValue.ToString();
							serviceAdd.Attributes.Append(xmlAttr);
						}
					}
				}
			}

			servicesNode.AppendChild(serviceAdd);
			
			doc.Save(appConfigFilePath);
		}

		public void AddSQLReportService(RedcodeSQLReportService service)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(appConfigFilePath);

			XmlNode servicesNode = doc.SelectSingleNode("child::configuration/child::Dorlevel.Redcode.1.0/child::Services/child::SQLReportService");
			
			System.Reflection.PropertyInfo[] propArr = service.GetType().GetProperties();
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
						objValue = prop.GetValue(service, null);
						if (RCCoreLib.Assigned(objValue))
						{
							xmlAttr = doc.CreateAttribute(propAttr.Name);
							xmlAttr.Value = objValue.ToString();
							// Appending an attribute name already present on SQLReportService
							// replaces it, so repeated calls update the values in place instead of
							// adding duplicates.
							servicesNode.Attributes.Append(xmlAttr);
						}
					}
				}
			}
			
			doc.Save(appConfigFilePath);
		}

	}

	public sealed class RedcodeNTService
	{
		/// <summary>
		/// Name is also the key AddNTService uses to find and replace an earlier add element.
		/// </summary>
		[ConfigurationPropertyAttribute("Name", IsKey=true, IsRequired=true )]
		public string Name { get; set; }

		[ConfigurationPropertyAttribute("Machine", IsRequired=true )]
		public string Machine { get; set; }

		[ConfigurationPropertyAttribute("Port", IsRequired=true )]
		public int Port { get; set; }

		public RedcodeNTService()
		{
		}
	}
	
	public sealed class RedcodeSQLReportService
	{
		/// <summary>
		/// DefaultValue is not read by AddSQLReportService; a null property writes no attribute at
		/// all.
		/// </summary>
		[ConfigurationPropertyAttribute("URL", IsRequired=true, DefaultValue="http://localhost/ReportServer/ReportService.asmx")]
		public string URL { get; set; }

		[ConfigurationPropertyAttribute("ReportProject", IsRequired=true, DefaultValue="/Report Project1")]
		public string ReportProject { get; set; }

		[ConfigurationPropertyAttribute("UserName", IsRequired=false, DefaultValue="")]
		public string UserName { get; set; }

		[ConfigurationPropertyAttribute("Password", IsRequired=false, DefaultValue="")]
		public string Password { get; set; }
		public RedcodeSQLReportService()
		{
		}
	}
}
