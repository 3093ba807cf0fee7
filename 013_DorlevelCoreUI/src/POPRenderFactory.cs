/*
 * Creates render checkers and applies a pop's render rules. InternalCreateRenderer picks a checker
 * by POPRenderType, and for package rules it reads the major package version from the container's
 * Parameters. InternalApplyRenderList creates a checker for each rule in a list, runs the rule
 * through it and ANDs the results. The public extension methods pass either an
 * IBusinessControlContainer's or a BaseNECOUI's Parameters into these helpers.
 */
using System.Collections;
using System.Collections.Generic;

using Dorlevel.Packages;

namespace Dorlevel.Core.UI
{
    public static class POPRenderFactory
    {
        static POPRenderUtil InternalCreateRenderer(Hashtable parameters, POPRenderType type)
        {
            switch (type)
            {
                case POPRenderType.Package:
                    // Parameters must hold a boxed PackageMajorVersionType under this key; a
                    // missing entry reads as null, and unboxing null to the enum throws.
                    object major = parameters["Common.PackageMajorVersion"];
                    PackageMajorVersionType mavt = (PackageMajorVersionType) major;
                    // The minor version is always passed as Unknown, so package checks compare
                    // rule minor lists against Unknown.
                    return TypeCaching.CreateInstance(typeof(POPPackageRenderUtil),mavt, PackageMinorVersionType.Unknown) as POPRenderUtil;
                case POPRenderType.Custom:
                    return TypeCaching.CreateInstance(typeof(POPCustomRenderUtil)) as POPCustomRenderUtil;
                //Bilinmeyen Deðer
                default:
                    // Any type other than Package or Custom yields null.
                    return null;
            }
        }

        static bool InternalApplyRenderList(Hashtable parameters, List<POPRenderData> renderDataList)
        {
            // Starts true, so a list with no items passes.
            bool retValue = true;
            if (RCCoreLib.Assigned(renderDataList))
            {
                POPRenderUtil renderer;
                foreach (POPRenderData item in renderDataList)
                {
                    renderer = InternalCreateRenderer(parameters, item.Render.POPRenderType);
                    // The checker matches the item's own render type; &= does not short-circuit,
                    // so every rule is checked and any false makes the result false, e.g. a
                    // Package rule giving true and a Custom rule giving false yields false.
                    retValue &= renderer.Check(item);
                }
            }
            return retValue;
        }

        #region Public Methods

        public static POPRenderUtil CreateRenderer(this IBusinessControlContainer ctrl, POPRenderType type)
        {
            return InternalCreateRenderer(ctrl.Parameters, type);
        }

        public static bool ApplyRenderList(this IBusinessControlContainer ctrl, List<POPRenderData> renderDataList)
        {
            return InternalApplyRenderList(ctrl.Parameters, renderDataList);
        }

        public static bool ApplyRenderList(this IBusinessControlContainer ctrl, NECOPOP pop)
        {
            // A pop that is not NECOPOPForInput makes this overload return true without checking
            // any rules.
            return  !(pop is NECOPOPForInput) || InternalApplyRenderList(ctrl.Parameters, (pop as NECOPOPForInput).RenderList);
        }

        public static POPRenderUtil CreateRenderer(this BaseNECOUI ctrl, POPRenderType type)
        {
            return InternalCreateRenderer(ctrl.Parameters, type);
        }

        public static bool ApplyRenderList(this BaseNECOUI ctrl, List<POPRenderData> renderDataList)
        {
            return InternalApplyRenderList(ctrl.Parameters, renderDataList);
        }

        public static bool ApplyRenderList(this BaseNECOUI ctrl, NECOPOP pop)
        {
            // Unlike the IBusinessControlContainer overload, a pop that is not NECOPOPForInput
            // makes this one return false.
            return pop is NECOPOPForInput && InternalApplyRenderList(ctrl.Parameters, (pop as NECOPOPForInput).RenderList);
        }
        #endregion

    }
}
