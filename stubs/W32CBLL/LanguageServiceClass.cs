// Stand-in for W32CBLL, the COM type library of the Win32 business core (its language service),
// which no registry serves: only the members this project calls. The language DLLs it reads are
// not here, so every resource reads as missing.
using RCFRBridge;

namespace W32CBLL
{
    public interface ILanguageService
    {
        string DLLExtension { get; set; }
        int ModuleId { get; set; }
        string GetResById(IRCGlobal bridge, int resId);
    }

    public class LanguageServiceClass : ILanguageService
    {
        public string DLLExtension { get; set; }
        public int ModuleId { get; set; }

        /// <summary>
        /// Marks the resource as missing the way the menu does: "?module.resource".
        /// </summary>
        public string GetResById(IRCGlobal bridge, int resId)
        {
            return "?" + ModuleId.ToString() + "." + resId.ToString();
        }
    }
}
