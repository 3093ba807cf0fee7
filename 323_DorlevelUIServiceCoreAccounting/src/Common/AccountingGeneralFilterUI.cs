/*
 * Abstract base for accounting report filter screens that turns off the common filter and common
 * ordering options of TSFilterUI. Subclasses supply only their business object and caption.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.Accounting.Reports;

namespace Dorlevel.UIService.Core.Accounting.Common
{
    public abstract class AccountingGeneralFilterUI<gtAccountingFilterPOPS, gtAccountingFilterInputData> : TSFilterUI<gtAccountingFilterPOPS, gtAccountingFilterInputData>
        where gtAccountingFilterPOPS : TSFilterPOPS<gtAccountingFilterInputData>
        where gtAccountingFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// Returning false here opts every derived report out of the common filter unless a
        /// subclass overrides it again.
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
