/*
 * Loads HTML template text for a template name and a language from folders under the product's
 * root directory, which is read from the local-machine registry. GetTemplate builds the file name
 * and tries the private template directory first, falling back to the public one. ReadFromFile
 * then returns the file's contents, or an empty string when the chosen file does not exist.
 */
using System.IO;
using System.Text;
using Microsoft.Win32;
using Dorlevel.Localization;
using Dorlevel.Core;

namespace Dorlevel.Caching
{
    static class HtmlTemplateLoader
    {
        private const string TEMPLATE_PRIVATE_DIR = "\\SABLON\\OZEL\\";
        private const string TEMPLATE_PUBLIC_DIR = "\\SABLON\\SISTEM\\";
        private const string DORLEVEL_REGISTRY_KEY = @"SOFTWARE\DORLEVEL\5.0";
        private const string DORLEVEL_ROOT_DIR_KEY = "KokDizin";

        private static string GetDorlevelRootDir()
        {
            // Stays empty when the registry key is absent, so the template paths then start at the
            // root of the current drive, such as \SABLON\OZEL\.
            string tempWsDir = "";
            RegistryKey keyDorlevel = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(DORLEVEL_REGISTRY_KEY);
            if (RCCoreLib.Assigned(keyDorlevel))
                tempWsDir = keyDorlevel.GetValue(DORLEVEL_ROOT_DIR_KEY).ToString();
                
            return tempWsDir;
        }

        private static string GetFileDir(TemplateType templateType)
        {
            string tempWsDir = GetDorlevelRootDir();
            // Template types other than the two handled here get only the root directory.
            switch (templateType)
            {
                case TemplateType.ttPrivate:
                    tempWsDir += TEMPLATE_PRIVATE_DIR;
                    break;
                case TemplateType.ttPublic:
                    tempWsDir += TEMPLATE_PUBLIC_DIR;
                    break;
            }
            return tempWsDir;
        }

        private static string ReadFromFile(string directory)
        {
            if (!File.Exists(directory))
            
                return string.Empty;

            // Encoding.Default is the system's default code page, so the files are read with that
            // encoding and not as UTF-8.
            using (StreamReader sr = new StreamReader(directory, Encoding.Default))
            {
                return sr.ReadToEnd();
            }
        }

        public static string GetTemplate(string htmlTemplateType, DorlevelLanguageType dorlevelLanguageType)
        {
            // The name has the form type_extension.htm; with root C:\R, type Mail and extension
            // EN, the first path tried is C:\R\SABLON\OZEL\Mail_EN.htm.
            string tmpFileName = htmlTemplateType + "_" + DorlevelLanguage.HtmlTemplateExtension(dorlevelLanguageType) + ".htm";
            
            string tmpFile = GetFileDir(TemplateType.ttPrivate) + tmpFileName;

            if (!File.Exists(tmpFile))
                tmpFile = GetFileDir(TemplateType.ttPublic) + tmpFileName;

            return ReadFromFile(tmpFile);
        }
    }
}
