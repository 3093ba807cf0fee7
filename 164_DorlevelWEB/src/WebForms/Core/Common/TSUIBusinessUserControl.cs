/*
 * Adds subclass-supplied local actions to the inherited ones. An action is kept only when it has
 * no render list, or when the package render utility accepts its first render entry for the major
 * package version taken from Parameters. The minor version is left Unknown.
 */
using System.Collections.Generic;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.WEB.WebForms.Core.Common
{
    public class TSUIBusinessUserControl<N, P> : RCUIBusinessUserControl<N, P>
        where P : NECOPOPS
        where N : NECOUI<P>
    {
        protected virtual List<LocalActionData> DoGetLocalActions()
        {
            return new List<LocalActionData>();
        }

        protected override IEnumerable<UIAction> DoBindLocalActions()
        {
            var res = new List<UIAction>(base.DoBindLocalActions());

            // The cast assumes "Common.PackageMajorVersion" holds a PackageMajorVersionType value.
            var packageMajorVersion = (PackageMajorVersionType)Parameters["Common.PackageMajorVersion"];
            var localActions = DoGetLocalActions();
            var packageRenderUtil = new POPPackageRenderUtil(packageMajorVersion, PackageMinorVersionType.Unknown);

            foreach (var actionData in localActions)
            {
                // An action without a render list always passes. With a render list, only the
                // entry at index 0 decides.
                if (RCCoreLib.NotAssigned(actionData.RenderList) || packageRenderUtil.Check(actionData.RenderList[0]))
                {
                    res.Add(actionData.ActionData);
                }
            }

            return res;
        }
    }
}
