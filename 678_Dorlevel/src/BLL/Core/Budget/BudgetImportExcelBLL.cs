/*
 * Budget-import helpers. Each one opens a data manager in a using block, makes one call on it and
 * disposes it: one fetches a budget's term rows by budget id, the other saves a budget-component
 * data set.
 */
using Dorlevel.Database;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.DM.Core.Budget;

using System.Data.OleDb;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core.Serialization;

namespace Dorlevel.BLL.Core.Budget
{
    public class BudgetImportExcelBLL:Dorlevel.NECO.DRAVEVIA
    {
        public ButceDonemTraDAL GetBudgetTerms(int BudgetId)
        {
            using (ButceDonemTraDM dTer = new ButceDonemTraDM())
            {
                return dTer.GetBudgetTermsByBudgetId(BudgetId);    
            }
        }

        /// <summary>
        /// Only the exact empty string counts as empty; null and whitespace-only strings return
        /// true.
        /// </summary>
        private bool IsNotEmpty(string ControlStr)
        {
            if (ControlStr == string.Empty)
                return false;
            return true;
        }

        public void SaveCopyData(ButceBilesenMasDAL BudgetComponentDAL)
        {
            using (ButceBilesenMasDM bcBil = new ButceBilesenMasDM())
            {
                bcBil.SaveComponentDAL(BudgetComponentDAL);
            }

        }
        
    }
}
