/*
 * Backs the budget Excel import screen, which has no entity of its own (NoNECOPOPS). Both calls go
 * to the BUDGET_IMPORTEXCELBLL key through BusinessObjectTypeName: one reads a budget's terms, and
 * one saves copied component data.
 */
using Catalogs = Dorlevel.Catalog.Catalogs.BLL.Core.Budget; // Catalog entry point..
using Dorlevel.Core.UI;
using DALS = Dorlevel.DAL.Core.Budget;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Budget
{
    public class BudgetImportExcelUI : NECOUI<NoNECOPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.BUDGET_IMPORTEXCELBLL; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(45, 758); }
        }


        public DALS.ButceDonemTraDAL GetBudgetTerms(int BudgetId)
        {
            // Returns null when the result is not a ButceDonemTraDAL.
            return InvokeBll(BusinessObjectTypeName, "GetBudgetTerms", BudgetId) as DALS.ButceDonemTraDAL;
        }

        public void SaveCopyData(DALS.ButceBilesenMasDAL BudgetComponentDAL)
        {
            InvokeBll(BusinessObjectTypeName, "SaveCopyData", BudgetComponentDAL);
        }
    }
}
