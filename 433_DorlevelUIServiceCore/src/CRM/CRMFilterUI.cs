/*
 * Base for CRM filter screens that keeps the shared filter behaviour but switches off the common
 * filter and the common order options.
 */
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
    public abstract class CRMFilterUI<gtCRMFilterPOPS, gtCRMFilterInputData> : TSFilterUI<gtCRMFilterPOPS, gtCRMFilterInputData>
        where gtCRMFilterPOPS : TSFilterPOPS<gtCRMFilterInputData>
        where gtCRMFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// Overrides the FilterNECOUI default of true; AllowCommonFilter and AllowCommonOrder read
        /// these hooks, so every CRM filter screen reports false for both.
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
