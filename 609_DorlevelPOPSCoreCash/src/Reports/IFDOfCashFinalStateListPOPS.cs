/*
 * Report filter screen for IFDOfCashFinalStateList that takes all its fields from
 * CommonCashFilterPOPS unchanged.
 */
using Dorlevel.POPS.Core.Cash.Reports.Common;
using Dorlevel.DAL.Core.Cash.Reports;

namespace Dorlevel.POPS.Core.Cash.Reports
{
    public class IFDOfCashFinalStateListPOPS : CommonCashFilterPOPS<IFDOfCashFinalStateList>
    {
        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
