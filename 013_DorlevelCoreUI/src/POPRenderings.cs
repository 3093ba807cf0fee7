/*
 * Render rule types. POPRender reports its kind through the abstract DoGetPopRenderingType.
 * POPPackageRender holds a major package version with an optional array of minor versions, and
 * POPCustomRender holds a fixed visibility flag. The kind returned by POPRenderType is what the
 * factory and checkers switch and filter on.
 */
using Dorlevel.Packages;
namespace Dorlevel.Core.UI
{
    public enum POPRenderType
    {
        Package,
        Custom
    }

    public abstract class POPRender
    {
        protected abstract POPRenderType DoGetPopRenderingType();

        public POPRenderType POPRenderType
        {
            // Calls the subclass override on each read; the kind is not stored.
            get { return DoGetPopRenderingType(); }
        }
    }

    public class POPPackageRender : POPRender
    {
        private PackageMajorVersionType fMajorVersion;
        private PackageMinorVersionType[] fMinorVersions;

        public POPPackageRender(PackageMajorVersionType majorVersion)
        {
            fMajorVersion = majorVersion;
            // A null minor list makes the package check compare the major version only.
            fMinorVersions = null;
        }

        public POPPackageRender(PackageMajorVersionType majorVersion, PackageMinorVersionType[] minorVersions)
        {
            fMajorVersion    = majorVersion;
            // The array reference is stored as given, and MinorVersions returns that same array.
            fMinorVersions   = minorVersions;
        }

        protected override POPRenderType DoGetPopRenderingType()
        {
            return POPRenderType.Package;
        }


        public PackageMajorVersionType MajorVersion
        {
            get { return fMajorVersion; }
        }

        public PackageMinorVersionType[] MinorVersions
        {
            get { return fMinorVersions; }
        }
    }

    public class POPCustomRender : POPRender
    {
        private bool fVisible;

        public POPCustomRender(bool visible)
        {
            // Fixed at construction; Visible has no setter.
            fVisible = visible;
        }

        protected override POPRenderType DoGetPopRenderingType()
        {
            return POPRenderType.Custom;
        }

        public bool Visible
        {
            get { return fVisible; }
        }
    }
}
