/*
 * Render checkers that decide from a pop's render rules whether it passes. The package checker
 * compares each rule with the current major and minor package versions, and the custom checker
 * returns each rule's stored Visible flag. Each list overload considers only rules of its own
 * type, skips the rest and ANDs the results, starting from true.
 */
using System.Collections.Generic;

using Dorlevel.Packages;

namespace Dorlevel.Core.UI
{
    public abstract class POPRenderUtil
    {
        #region Public Methods

        public abstract bool Check(POPRenderData data);
        public abstract bool Check(List<POPRenderData> renderList);

        #endregion
    }

    public class POPPackageRenderUtil : POPRenderUtil
    {
        #region Fields

        PackageMajorVersionType fMajorVersion = PackageMajorVersionType.Unknown;
        PackageMinorVersionType fMinorVersion = PackageMinorVersionType.Unknown;

        #endregion

        public POPPackageRenderUtil(PackageMajorVersionType major, PackageMinorVersionType minor)
        {
            fMajorVersion = major;
            fMinorVersion = minor;
        }

        #region Public Methods

        public override bool Check(POPRenderData data)
        {
            // Expects a POPPackageRender; the list overload filters to Package rules before
            // calling here.
            POPPackageRender render = data.Render as POPPackageRender;

            // With no minor list, the rule fails exactly when its major version equals the current
            // one: an equal major gives false and any other major gives true.
            if (RCCoreLib.NotAssigned(render.MinorVersions))
            {
                return render.MajorVersion != fMajorVersion;
            }
            else
            {
                // With a minor list, a matching major fails only when RCCoreLib.isInList finds the
                // current minor in it, e.g. current minor Unknown with Unknown listed gives false,
                // and a different major always passes.
                if (render.MajorVersion == fMajorVersion)
                    return !RCCoreLib.isInList(fMinorVersion, render.MinorVersions);
                else return true;
            }
        }

        public override bool Check(List<POPRenderData> renderList)
        {
            bool retvalue = true;

            if (RCCoreLib.Assigned(renderList))
            {
                foreach (POPRenderData item in renderList)
                {
                    // Custom rules are skipped here, so a list holding only custom rules returns
                    // true.
                    if (item.Render.POPRenderType == POPRenderType.Package)
                    {
                        retvalue &= Check(item);
                    }
                }
            }
            return retvalue;
        }

        #endregion
    }

    public class POPCustomRenderUtil : POPRenderUtil
    {
        #region Public Methods

        public override bool Check(POPRenderData data)
        {
            // Expects a POPCustomRender; the result is the visibility given to its constructor.
            return (data.Render as POPCustomRender).Visible;
        }

        public override bool Check(List<POPRenderData> renderList)
        {
            bool retvalue = true;

            if (RCCoreLib.Assigned(renderList))
            {
                foreach (POPRenderData item in renderList)
                {
                    // Package rules are skipped by this checker, so they never lower its result.
                    if (item.Render.POPRenderType == POPRenderType.Custom)
                    {
                        retvalue &= Check(item);
                    }
                }
            }
            return retvalue;
        }
        #endregion
    }
}
