// Stand-in for the string table of Infragistics.WebUI.WebDataInput (Infragistics NetAdvantage web controls, not
// served by any registry here): only the members this project calls. Strings come from the manifest resource
// named by AssemblyRef.BaseResourceName; a missing resource raises MissingManifestResourceException, which the
// callers catch.
using System.Resources;

namespace Infragistics.WebUI.WebDataInput
{
    internal static class SR
    {
        private static ResourceManager resources;

        internal static string GetString(string name)
        {
            if (resources == null)
                resources = new ResourceManager(AssemblyRef.BaseResourceName, typeof(SR).Assembly);
            return resources.GetString(name);
        }
    }
}
