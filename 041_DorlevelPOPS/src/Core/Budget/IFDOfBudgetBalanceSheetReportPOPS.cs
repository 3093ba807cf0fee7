/*
 * Extends the budget report base screen for the balance sheet report. DoInit runs the base setup
 * first and then adds two more fields, DetailType and PageBreakAfterActives, each with only a
 * language resource.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.Budget
{
    /// <summary>
    /// Bütçeleme Bilanço Raporu ekranının popu
    /// </summary>
    public class IFDOfBudgetBalanceSheetReportPOPS : IFDOfBudgetReportBasePOPS<IFDOfBudgetBalanceSheet>
    {
        protected override void DoInit()
        {
            // Calling the base first lets the fields shared by budget reports be registered before
            // the two fields added below.
            base.DoInit();

            NECOPOPForDAL control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(12, 809);
            Add("DetailType", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(45, 647);
            Add("PageBreakAfterActives", control);
        }
    }
}
