using System.Collections.Generic;
using System.Web.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.WEB.WebForms.Core.Common
{
    /// <summary>
    /// Base of the TS business pages: local actions filtered by the installed package, and the
    /// page's data part manager.
    /// </summary>
    public class TSBusinessPage : RCBusinessPage
    {
        protected virtual List<LocalActionData> DoGetLocalActions()
        {
            return new List<LocalActionData>();
        }

        /// <summary>
        /// Base actions come first, then local actions in the order DoGetLocalActions returns them.
        /// An action with no RenderList is always added. Otherwise only its first entry is checked
        /// against the installed package major version.
        /// </summary>
        protected override IEnumerable<UIAction> DoBindLocalActions()
        {
            var res = new List<UIAction>(base.DoBindLocalActions());

            var packageMajorVersion = (PackageMajorVersionType)Parameters["Common.PackageMajorVersion"];
            var packageRenderUtil = new POPPackageRenderUtil(packageMajorVersion, PackageMinorVersionType.Unknown);

            foreach (var actionData in DoGetLocalActions())
            {
                if (RCCoreLib.NotAssigned(actionData.RenderList) || packageRenderUtil.Check(actionData.RenderList[0]))
                {
                    res.Add(actionData.ActionData);
                }
            }

            return res;
        }

        /// <summary>
        /// The first data part manager in the page's control tree; null when the page has none.
        /// </summary>
        protected virtual RCDPartManager GetActiveDPartManager()
        {
            return FindDPartManager(this);
        }

        private static RCDPartManager FindDPartManager(Control parent)
        {
            foreach (Control ctrl in parent.Controls)
            {
                RCDPartManager dpm = ctrl as RCDPartManager;
                if (RCCoreLib.NotAssigned(dpm))
                    dpm = FindDPartManager(ctrl);
                if (RCCoreLib.Assigned(dpm))
                    return dpm;
            }
            return null;
        }
    }
}
