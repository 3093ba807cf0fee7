/*
 * Serves automatic generation of budget terms and components. Its entity is AutoGenerateInfoPOPS,
 * but its catalog key is MUPLAN. Each helper reaches a different business object: MUPLAN-side
 * ledger account codes, BUDGETMAS for generation, and MUGRUP for main ledger codes.
 */
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using POPS = Dorlevel.POPS.Core.Budget;
using DALS = Dorlevel.DAL.Core;



namespace Dorlevel.UIService.Core.Budget
{
    public class AutoGenerateComponentUI : NECOUI<POPS.Core.Budget.AutoGenerateInfoPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Accounting.MUPLAN; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(45, 1); }
        }

        public DALS.Accounting.MuPlanDAL GetLedgerAccountCodes()
        {
            // This overload passes only the operation name, while the other two calls name their
            // catalog key; a result that is not a MuPlanDAL comes back as null.
            return InvokeBll("GetLedgerAccountCodes") as DALS.Accounting.MuPlanDAL;
        }

        public void AutoGenerateTermsAndComponents(int BudgetId, string[] AccountCodes)
        {
            // BudgetId and the AccountCodes array are passed in that order, and nothing is
            // returned to the caller.
            InvokeBll(Catalogs.DM.Core.Budget.BUDGETMAS, "AutoGenerateTermsAndComponents", BudgetId, AccountCodes);
        }

        public DALS.Accounting.MuGrupDAL GetMainLedgerCodes()
        {
            return InvokeBll(Catalogs.DM.Core.Accounting.MUGRUP, "GetMainLedgerCodes") as  DALS.Accounting.MuGrupDAL;
        }
    }
}
