/*
 * Abstract base for journal voucher report screens, built on TSFilterUI like the general
 * accounting filter base. Like that base, it disables the common filter and the common order
 * options.
 */
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Accounting.Reports;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Accounting.Common
{
    public abstract class AccountingJournalVoucherUI<gtAccountingFilterPOPS, gtAccountingFilterInputData> : TSFilterUI<gtAccountingFilterPOPS, gtAccountingFilterInputData>
        where gtAccountingFilterPOPS : TSFilterPOPS<gtAccountingFilterInputData>
        where gtAccountingFilterInputData : TSInputFilterData
    {
        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }

        /// <summary>
        /// Both overrides return false, so no derived voucher report offers common ordering unless
        /// it overrides this again.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }
    }
}
