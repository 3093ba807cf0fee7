/*
 * Base class for the RQ filter screens. It answers false to both of the base class's common-filter
 * and common-order hooks, and every derived RQ filter UI inherits that answer.
 */
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.UIService.Core.RQ.Common
{
    /// <summary>
    /// Filtering UI providing generic operations.
    /// </summary>
    public abstract class RQFilterUI<gtRQFilterPOPS, gtRQFilterInputData> : TSFilterUI<gtRQFilterPOPS, gtRQFilterInputData> where gtRQFilterPOPS : TSFilterPOPS<gtRQFilterInputData> where gtRQFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// Returning false here, and in the order hook below, applies to each subclass that doesn't
        /// override it.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }

        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }
    }
}
