/*
 * Adds or replaces a Name/Type Extension entry under Configuration/Extensions/Data in an XML
 * config file, loading and saving the whole file on each call.
 */
using System;
using System.Xml;
using Dorlevel.Core;

namespace Dorlevel.Configuration.Install
{
	public class MSSQLRSDataExtensionConfiguration
	{
		private string fRSSrvConfigFilePath = string.Empty;
		public MSSQLRSDataExtensionConfiguration(string configFilePath)
		{
			fRSSrvConfigFilePath = configFilePath;
		}

		public void AddDataExtension(DataExtension extension)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(fRSSrvConfigFilePath);

			// If the Data element is missing, extsNode is null and the next lookup throws.
			XmlNode extsNode = doc.SelectSingleNode("child::Configuration/child::Extensions/child::Data");

			XmlNode extNode = extsNode.SelectSingleNode(string.Format("child::Extension[@Name='{0}']", extension.Name));

			// Removing an existing entry with the same Name first means a rerun does not leave two
			// entries; the new entry is then appended last.
			if (RCCoreLib.Assigned(extNode))
			{
				extsNode.RemoveChild(extNode);
			}

			XmlElement extAdd = doc.CreateElement("Extension");
			
			XmlAttribute name = doc.CreateAttribute("Name");
			name.Value = extension.Name;
			extAdd.Attributes.Append(name);

			XmlAttribute type = doc.CreateAttribute("Type");
			type.Value = extension.Type;
			extAdd.Attributes.Append(type);

			extsNode.AppendChild(extAdd);
			
			doc.Save(fRSSrvConfigFilePath);
		}

	}
}
