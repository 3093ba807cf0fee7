/*
 * Edits a .NET code access security policy XML file. It can insert or replace a custom CodeGroup,
 * with its membership condition, under the FirstMatchCodeGroup, or it can set that group's
 * PermissionSetName to FullTrust. Each public method loads the file, changes the document in
 * memory and saves it back to the same path, so the two calls can run in either order and each
 * sees the other's saved changes. PolicyCodeGroup, MembershipCondition and DataExtension are plain
 * property holders that callers fill in.
 */
using System;
using System.Xml;
using Dorlevel.Core;

namespace Dorlevel.Configuration.Install
{
	public class MSSQLRSPolicyConfiguration
	{
		private string fRSSrvPolicyFilePath = string.Empty;
		
		public MSSQLRSPolicyConfiguration(string policyFilePath)
		{
			fRSSrvPolicyFilePath = policyFilePath;
		}
		
		/// <summary>
		/// Only a child named DORLEVEL_CodeGroup is removed, so a rerun replaces the earlier group
		/// only when grp.Name is that name. The FirstMatchCodeGroup element must exist.
		/// </summary>
		public void AddPolicyCodeGroup(PolicyCodeGroup grp)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(fRSSrvPolicyFilePath);

			// FirstMatchCodeGroup altındaki mevcut DORLEVEL_CodeGroup childları uçuralım
			XmlNode codeGrpNode = doc.SelectSingleNode("child::configuration/child::mscorlib/child::security/child::policy/child::PolicyLevel/child::CodeGroup/child::CodeGroup[@class='FirstMatchCodeGroup']");

			XmlNode ncgNode = codeGrpNode.SelectSingleNode("child::CodeGroup[@Name='DORLEVEL_CodeGroup']");

			if (RCCoreLib.Assigned(ncgNode))
			{
				codeGrpNode.RemoveChild(ncgNode);
			}


			// Attributes are written in the order class, version, PermissionSetName, Name,
			// Description.
			XmlElement codeGrpAdd = doc.CreateElement("CodeGroup");
			
			XmlAttribute cAttr = doc.CreateAttribute("class");
			cAttr.Value = grp.Class;
			codeGrpAdd.Attributes.Append(cAttr);

			cAttr = doc.CreateAttribute("version");
			cAttr.Value = grp.Version;
			codeGrpAdd.Attributes.Append(cAttr);

			cAttr = doc.CreateAttribute("PermissionSetName");
			cAttr.Value = grp.PermissionSetSame;
			codeGrpAdd.Attributes.Append(cAttr);

			cAttr = doc.CreateAttribute("Name");
			cAttr.Value = grp.Name;
			codeGrpAdd.Attributes.Append(cAttr);

			cAttr = doc.CreateAttribute("Description");
			cAttr.Value = grp.Description;
			codeGrpAdd.Attributes.Append(cAttr);
			
			
			// The membership condition becomes the only child element of the new CodeGroup.
			XmlElement mcElm = doc.CreateElement("IMembershipCondition");
			codeGrpAdd.AppendChild(mcElm);

			cAttr = doc.CreateAttribute("class");
			cAttr.Value = grp.MembershipCondition.Class;
			mcElm.Attributes.Append(cAttr);

			cAttr = doc.CreateAttribute("version");
			cAttr.Value = grp.MembershipCondition.Version;
			mcElm.Attributes.Append(cAttr);

			cAttr = doc.CreateAttribute("Url");
			cAttr.Value = grp.MembershipCondition.Url;
			mcElm.Attributes.Append(cAttr);

			// Appending puts the new group after all existing children of FirstMatchCodeGroup.
			codeGrpNode.AppendChild(codeGrpAdd);
			doc.Save(fRSSrvPolicyFilePath);
		}

		public void MakeFullTrustMyComputerGroup()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(fRSSrvPolicyFilePath);

			// FirstMatchCodeGroup'un PermissionSetName'ini FullTrust yapalım
			XmlNode codeGrpNode = doc.SelectSingleNode("child::configuration/child::mscorlib/child::security/child::policy/child::PolicyLevel/child::CodeGroup/child::CodeGroup[@class='FirstMatchCodeGroup']");

			// If the element is not found, the document is still saved, with no change made.
			if (RCCoreLib.Assigned(codeGrpNode))
			{
				// Appending an attribute whose name is already on the element replaces the
				// existing one, so the group's current PermissionSetName is overwritten rather
				// than duplicated.
				XmlAttribute psname = doc.CreateAttribute("PermissionSetName");
				psname.Value = "FullTrust";
				codeGrpNode.Attributes.Append(psname);
			}
			doc.Save(fRSSrvPolicyFilePath);
		}

	}

	public sealed class PolicyCodeGroup
	{
		public string Name { get; set; }

		public string Class { get; set; }

		public string Version { get; set; }

		// PermissionSetName aslında codeGroup'a ait ama bunu permissionSet ile ayni isimde verdigimiz için onuda pcg'nin içerisinde alıyoruz.
		public string PermissionSetSame { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// Written as the IMembershipCondition child of the new CodeGroup, so it must be non-null
		/// when AddPolicyCodeGroup runs.
		/// </summary>
		public MembershipCondition MembershipCondition { get; set; }


	}

	public sealed class MembershipCondition
	{
		public string Class { get; set; }
		public string Version { get; set; }
		public string Url { get; set; }
	}

	public sealed class DataExtension
	{
		public string Name { get; set; }

		public string Type { get; set; }
	}

}
