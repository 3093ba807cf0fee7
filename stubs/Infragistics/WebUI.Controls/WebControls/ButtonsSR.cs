// Stand-in for the string table of Infragistics.WebUI.WebControls.Buttons (Infragistics NetAdvantage web
// controls, not served by any registry here): only the members this project calls. Strings come from the
// manifest resource "Infragistics.WebUI.WebControls.Buttons.Strings"; a missing resource raises
// MissingManifestResourceException, which the callers catch.
using System.Resources;

namespace Infragistics.WebUI.WebControls.Buttons
{
    internal static class SR
    {
        private static ResourceManager resources;

        internal static string GetString(string name)
        {
            if (resources == null)
                resources = new ResourceManager("Infragistics.WebUI.WebControls.Buttons.Strings", typeof(SR).Assembly);
            return resources.GetString(name);
        }
    }
}
