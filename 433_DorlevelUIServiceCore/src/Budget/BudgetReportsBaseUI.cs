/*
 * Supplies the budget report screens with budget lookups. Each method passes a catalog name, an
 * operation name and one budget code or id to the inherited InvokeBll and converts the object it
 * returns. The methods do not depend on one another, except that ControlReportStatus reduces
 * GetBudgetReportStatus to a yes-or-no check.
 */
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Budget
{
    public abstract class BudgetReportsBaseUI<gtPOPS, gtDAL> : TSFilterUI<gtPOPS, gtDAL>
        where gtPOPS : IFDOfBudgetReportBasePOPS<gtDAL>
        where gtDAL : IFDOfBudgetReportBase
    {
        #region Methods

        /// <summary>
        /// True only for Running; any other status gives false.
        /// </summary>
        public bool ControlReportStatus(string BudgetCode)
        {
            BudgetReportStatus ss = GetBudgetReportStatus(BudgetCode);
            return ss == BudgetReportStatus.Running;
        }

        /// <summary>
        /// The returned object is unboxed straight to the enum, so a null result or a boxed value
        /// of an unrelated type throws instead of producing a status.
        /// </summary>
        public BudgetReportStatus GetBudgetReportStatus(string BudgetCode)
        {
            return (BudgetReportStatus)InvokeBll(Catalogs.DM.Core.Budget.BUDGETMAS, "GetReportStatus", BudgetCode);
        }

        public ButceDonemTraDAL GetTermsByBudgetCode(string BudgetCode)
        {
            // With "as", a result that is not a ButceDonemTraDAL comes back as null rather than
            // throwing, so callers must check for null.
            return InvokeBll(Catalogs.IDM.Core.Budget.BUDGET_BALANCE_SHEET, "GetTermsByBudgetCode", BudgetCode) as ButceDonemTraDAL;
        }

        public ButceDonemTraDAL GetBudgetTermsByBudgetId(int BudgetId)
        {
            return InvokeBll(Catalogs.IDM.Core.Budget.BUDGET_BALANCE_SHEET, "GetBudgetTermsByBudgetId", BudgetId) as ButceDonemTraDAL;
        }

        public string GetBudgetCode(int BudgetId)
        {
            return (string)InvokeBll(Catalogs.DM.Core.Budget.BUDGETMAS, "GetBudgetCodeByBudgetId",BudgetId);
        }

        public int GetBudgetIdByBudgetCode(string BudgetCode)
        {
            // The unboxing cast needs a boxed int: a null or differently typed result throws, and
            // no fallback id such as zero is given.
            return (int)InvokeBll(Catalogs.DM.Core.Budget.BUDGETMAS, "GetBudgetIdByBudgetCode", BudgetCode); 
        }

        public string GetBudgetName(string BudgetCode)
        {
            // ToString is called on the result directly, so a null result throws
            // NullReferenceException instead of giving an empty name.
            return InvokeBll(Catalogs.DM.Core.Budget.BUDGETMAS, "GetBudgetNameByBudgetCode", BudgetCode).ToString();
        }

        #endregion
    }
}
