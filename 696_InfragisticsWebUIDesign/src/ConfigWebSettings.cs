/*
 * Reads the web.config file that an app-styling design manager points to, and loads each assembly
 * listed in the extensionAssemblies attribute of its infragistics.web element. The manager is
 * created on the first call and kept for later calls. Any failure is swallowed and the caller
 * receives whatever did load, which may be an empty list. Failures include a missing file, a
 * missing section, a DTD, or an entry that cannot be loaded.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Web.UI.Design
{
    using System.Web.UI.WebControls;
    using System.Xml;
    using System.Reflection;
    using Infragistics.Web.UI.Framework.AppStyling;

    public class ConfigWebSettings
    {
        private WebControl _control;
        private AppStylingManagerDesign _appStylingManager;

        public ConfigWebSettings(WebControl control)
        {
            _control = control;
        }

        public WebControl Control
        {
            get { return _control; }
        }

        public List<Assembly> GetExtensionAssemblies()
        {
            List<Assembly> assemblies = new List<Assembly>();

            // The manager is built and initialized once per instance, and later calls reuse its
            // WebConfigPath.
            if (_appStylingManager == null)
            {
                _appStylingManager = new AppStylingManagerDesign(Control);
                _appStylingManager.Initialize(Control, false);
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                XmlTextReader xmlReader = new XmlTextReader(_appStylingManager.WebConfigPath + "/web.config");
                xmlReader.WhitespaceHandling = WhitespaceHandling.All;
                // With DTDs prohibited and both resolvers null, a web.config containing a DTD
                // makes Load throw, which the outer catch turns into an empty result.
                xmlReader.ProhibitDtd = true;
                xmlReader.XmlResolver = null;
                doc.Load(xmlReader);

                // The leading "//" selects the first infragistics.web element at any depth.
                XmlNode xmlIGNode = doc.SelectSingleNode("//infragistics.web");

                if (xmlIGNode == null)
                {
                    // The catch at the end of the method absorbs this exception, so a missing
                    // section also yields an empty list.
                    throw new Exception("No 'infragistics.web' section in the web.config file.");
                }

                if (xmlIGNode.Attributes["extensionAssemblies"] != null)
                {
                    // Split keeps empty entries: "A.dll;B.dll;" gives three strings, the last one
                    // empty.
                    string[] extensionAssemblies = xmlIGNode.Attributes["extensionAssemblies"].Value.ToString().Split(new[] { ';' });

                    foreach (var assemblyString in extensionAssemblies)
                    {
                        Assembly assembly = null;
                        // A per-entry catch skips an entry that fails to load, such as the
                        // trailing empty string, without losing the assemblies loaded before or
                        // after it.
                        try
                        {
                            assembly = Assembly.LoadFrom(assemblyString);
                        }
                        catch (Exception)
                        { 
                        }

                        if (assembly != null)
                        {
                            assemblies.Add(assembly);
                        }
                    }
                }
            }
            catch (Exception) { }

            return assemblies;
        }
    }
}
