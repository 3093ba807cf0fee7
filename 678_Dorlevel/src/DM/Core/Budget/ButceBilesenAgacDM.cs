/*
 * Data manager for ButceBilesenAgacDAL rows. Its one query returns every row whose BUTCE_ID equals
 * the given budget id.
 */
using Dorlevel.Core;
using Dorlevel.DM.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.NECO;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Forerunner;
using Dorlevel.Catalog;

namespace Dorlevel.DM.Core.Budget
{
    public class ButceBilesenAgacDM : WFDM<ButceBilesenAgacDAL>
    {
        /// <summary>
        /// İstenilen bütçenin tüm bileşen bilgilerini döner.
        /// </summary>
        /// <param name="BudgetId">Bütçe Id</param>
        /// <returns>Bütçenin tüm bileşen bilgilerini döner.</returns>
        public ButceBilesenAgacDAL GetBudgetComponents(int BudgetId)
        {
            using (SelectQueryBuilder sq = GetNewSelectQueryBuilder(false))
            {
                // Only the budget id filter is applied; no other condition or ordering is added
                // here.
                sq.AddFilter(new SQLCondition("BUTCE_ID", SQLOperator.Equal, BudgetId));
                
                return FillBySelectQueryBuilder(sq);
            }
            
        }
    }
}
