/*
 * Base for B2B filter screens that keeps the TSFilterUI type constraints but turns off both the
 * common filter and the common ordering for every derived screen.
 */
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.B2B.Common
{
    public abstract class B2BFilterUI<gtB2BFilterPOPS, gtB2BFilterInputData> : TSFilterUI<gtB2BFilterPOPS, gtB2BFilterInputData>
       where gtB2BFilterPOPS : TSFilterPOPS<gtB2BFilterInputData>
        where gtB2BFilterInputData : TSInputFilterData
    {
        #region Overrides

        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }

        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }

        #endregion
    }
}
