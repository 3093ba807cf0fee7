// OZET Dorlevel.UIService.Core.Budget
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
    /// <summary>
    /// BudgetReport nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class BudgetReportUI : BudgetReportsBaseUI<IFDOfBudgetReportPOPS, IFDOfBudgetReport>
    {
        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.Budget.BUDGET_COMPONENT_LIST; }
        }
        
        /// <summary>
        /// Sent to the budget report BLL, not to BusinessObjectTypeName. The budget code goes
        /// first, then the group code.
        /// </summary>
        public void PrepareReport(string BudgetCode, string GroupCode)
        {
            InvokeBll(Catalogs.BLL.Core.Budget.BUDGET_REPORTBLL, "PrepareBudgetReport", BudgetCode, GroupCode);
        }

        /// <summary>
        ///  Bütçe kodunun geçerliliğini kontrol etmek için kullanılır.
        /// </summary>
        /// <param name="budCode"></param>
        /// <returns>byte Tipinde kontrol sonucu</returns>
        public byte ValidateBudgetCode(string budCode)
        {
            // Unboxing cast: the reply must be a boxed byte. An int throws InvalidCastException
            // and null throws NullReferenceException; neither is converted.
            return (byte)InvokeBll(Catalogs.DM.Core.Budget.UIBUDGETMASCONTEXT, "CheckBudgetCode", budCode);
        }

        public bool CheckBudgetForRevised(string budCode)
        {
            // Same unboxing rule. A null reply throws instead of counting as false.
            return (bool)InvokeBll(Catalogs.DM.Core.Budget.BUDGETMAS, "IsRevisedBudget", budCode);
        }

        public int[] GetTermIDs(string budCode)
        {
            // Reference cast, so a null reply gives a null array, not an empty one.
            return (int[])InvokeBll(Catalogs.DM.Core.Budget.BUDGETTERMTRA, "GetTermIds", budCode);
        }
        /// <summary>
        /// BudgetReport nesnesinin caption bilgisini üretir.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(45, 516); }
        }
    }
}
