/*
 * Extends the budget report base entries for IFDOfBudgetCashFlow with one more, Detailed, which
 * carries only a label and is added after base.DoInit has run.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;


namespace Dorlevel.POPS.Core.Budget
{
    public class IFDOfBudgetCashFlowPOPS : IFDOfBudgetReportBasePOPS<IFDOfBudgetCashFlow>
    {
        protected override void DoInit()
        {
            base.DoInit();
            NECOPOPForDAL pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(LanguageResourceType.ADMIN, 553);//Toplamlar& Detay Satýrlarý
			
            this.Add("Detailed", pop);
			
        }

    }
}
