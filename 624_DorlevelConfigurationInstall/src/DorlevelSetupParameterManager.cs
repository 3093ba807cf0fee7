using System.IO;
using System.Xml;

namespace Dorlevel.Configuration.Install
{
    /// <summary>
    /// The values that one installer's wizard saves (group "appsetup", "websetup", ...) for the
    /// next installers of the same setup run. They are kept in the XML file that the
    /// "setupprmfilepath" variable names:
    /// &lt;setupparameters&gt;&lt;group name="appsetup"&gt;&lt;parameter name="key"&gt;value&lt;/parameter&gt;...
    /// </summary>
    public static class DorlevelSetupParameterManager
    {
        private const string ROOT = "setupparameters";
        private const string GROUP = "group";
        private const string PARAMETER = "parameter";

        private static string GetFilePath()
        {
            return DorlevelEnviroment.GetEnviromentVariable("setupprmfilepath");
        }

        private static XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            string path = GetFilePath();

            if (!string.IsNullOrEmpty(path) && File.Exists(path))
                doc.Load(path);
            else
                doc.AppendChild(doc.CreateElement(ROOT));

            return doc;
        }

        private static XmlElement FindGroup(XmlDocument doc, string groupName)
        {
            foreach (XmlElement group in doc.DocumentElement.GetElementsByTagName(GROUP))
            {
                if (group.GetAttribute("name") == groupName)
                    return group;
            }
            return null;
        }

        private static XmlElement FindParameter(XmlElement group, string name)
        {
            foreach (XmlElement parameter in group.GetElementsByTagName(PARAMETER))
            {
                if (parameter.GetAttribute("name") == name)
                    return parameter;
            }
            return null;
        }

        public static bool SetupGroupExists(string groupName)
        {
            return FindGroup(Load(), groupName) != null;
        }

        /// <summary>
        /// Null when the group or the parameter is not there.
        /// </summary>
        public static string GetParameter(string groupName, string name)
        {
            XmlElement group = FindGroup(Load(), groupName);
            if (group == null)
                return null;

            XmlElement parameter = FindParameter(group, name);
            return parameter == null ? null : parameter.InnerText;
        }

        /// <summary>
        /// Adds the parameter, or replaces its value, and saves the file at once. Without a
        /// parameter file path nothing is kept.
        /// </summary>
        public static void AddParameter(string groupName, string name, string value)
        {
            string path = GetFilePath();
            if (string.IsNullOrEmpty(path))
                return;

            XmlDocument doc = Load();
            XmlElement group = FindGroup(doc, groupName);
            if (group == null)
            {
                group = doc.CreateElement(GROUP);
                group.SetAttribute("name", groupName);
                doc.DocumentElement.AppendChild(group);
            }

            XmlElement parameter = FindParameter(group, name);
            if (parameter == null)
            {
                parameter = doc.CreateElement(PARAMETER);
                parameter.SetAttribute("name", name);
                group.AppendChild(parameter);
            }
            parameter.InnerText = value ?? string.Empty;

            string directory = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            doc.Save(path);
        }
    }
}
