/*
 * Printing-design field set for CashInputData; DoInit adds nothing beyond the five fields
 * PrintingPOPS registers.
 */
using Dorlevel.DAL.Core.Design.Cash;
using Dorlevel.POPS.Common.Design;

namespace Dorlevel.POPS.Core.Design.Cash
{
    public class CashPOPS : PrintingPOPS<CashInputData>
    {
        public CashPOPS()
            : base() { }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
