/*
 * Contract a parameter tab uses to drive a hosted parameter control: posting and refreshing its
 * data, and checking dependencies between its fields once an owning tab is set.
 */
namespace Dorlevel.WEB.UI.Params.Common
{
    using System.Collections.Generic;

    using Dorlevel.Core.UI;
    using Dorlevel.Database;
    using Dorlevel.POPS.Common;
    using Dorlevel.UIService.Common;

    public interface IParamBaseUserControl
    {
        void PostData();

        void RefreshData();

        IEnumerable<POPDependency> GetDependentPOPs();

        void DoDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, string scrPOPValue, ref DependencyState affectedPOPState);

        void SetOwnerTab(ParamTab tab);
    }
}
