/*
 * Read-only data manager that loads the terms of one budget, optionally limited to a list of term
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.Budget
{
    public class ButceGPEDonemTraDM : NECODMReadOnly<DAL.Core.Budget.ButceDonemTraBaseDAL>
    {

        /// <summary>
        /// Boxes each int into an object array, keeping the order of the ids, so they can be passed
        /// as the object array SQLInCondition receives.
        /// </summary>
        private object[] GetTermIdArr(int[] TermIds)
        {
            List<object> RetValue = new List<object>();
            foreach (int N in TermIds)
            {
                RetValue.Add(N);
            }
            return RetValue.ToArray();
        }

        #region GetTermsByTermList...

        public DAL.Core.Budget.ButceDonemTraBaseDAL GetTermsByTermList(int BudgetId, int[] TermIds)
        {
            using (SelectQueryBuilder QueryBuilder = GetNewSelectQueryBuilder(true))
            {
                // Both conditions go in one AND group. With ids 4 and 7, a row must have the
                // budget id and an INCKEYNO of 4 or 7; without ids, only the budget filter
                // applies.
                SQLAndGroup AndGroup = new SQLAndGroup();
                AndGroup.Filters.Add(new SQLCondition(
                                         "BUTCE_ID",
                                         SQLOperator.Equal,
                                         BudgetId)
                    );
                if (RCCoreLib.Assigned(TermIds))
                {
                    AndGroup.Filters.Add(
                        new SQLInCondition("INCKEYNO", GetTermIdArr(TermIds)
                                           )
                        );
                }

                QueryBuilder.AddFilter(AndGroup);

                return FillBySelectQueryBuilder(QueryBuilder);
            }
        }
        #endregion

    }


}
