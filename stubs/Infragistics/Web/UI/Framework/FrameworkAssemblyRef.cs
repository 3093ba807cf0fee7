// Stand-in for Infragistics.Web.UI.Framework.FrameworkAssemblyRef (not served by any registry here):
// only the build flag this project's grid code reads.
namespace Infragistics.Web.UI.Framework
{
    public static class FrameworkAssemblyRef
    {
        /// <summary>True when the library is a debug build (readable scripts rather than compacted ones).</summary>
        public static bool IsDebug
        {
            get
            {
#if DEBUG
                return true;
#else
                return false;
#endif
            }
        }
    }
}
