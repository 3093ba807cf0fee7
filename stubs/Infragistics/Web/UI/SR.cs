// Stand-in for the string table of the Infragistics.Web.UI controls (not served by any registry here):
// only the lookup this project's grid code calls. The vendor's localized texts are not shipped, so a
// lookup answers with the resource name itself.
namespace Infragistics.Web.UI
{
    internal static class SR
    {
        /// <summary>Returns the text stored under <paramref name="name"/>: the name, as no string table ships.</summary>
        public static string GetString(string name)
        {
            return name;
        }
    }
}
