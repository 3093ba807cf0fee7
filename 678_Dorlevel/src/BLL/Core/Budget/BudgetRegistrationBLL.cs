/*
 * Generates and validates budget term tables: GetGeneratedBudgetTems asks a factory for the
 * generator of a term type, and ControlTerms scans a table whose column 0 holds start dates and
 * column 1 end dates, returning the index and reason of the first bad row.
 */
using System;
using System.Linq;
using Dorlevel;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.DM.Core.Budget;
using Dorlevel.Resource;
using System.Data;
using Dorlevel.BLL.Core.Budget;

namespace Dorlevel.BLL.Core.Budget
{
    public class BudgetRegistrationBLL : NECO.DRAVEVIA
    {
        /// <summary>
        /// True when the row's column 0 date is on or after its column 1 date, so a term whose two
        /// dates are equal also fails.
        /// </summary>
        private bool GreaterBeginDate(DataRow rw)
        {
            return Convert.ToDateTime(rw[0]) >= Convert.ToDateTime(rw[1]);
        }

        /// <summary>
        /// Strict less-than: a prior term ending Jan 31 and a current term starting Jan 31 do not
        /// overlap, but a current term starting Jan 30 does.
        /// </summary>
        private bool OverrlappingTerms(DataRow CurrentRow, DataRow PriorRow)
        {
            return Convert.ToDateTime(CurrentRow[0]) < Convert.ToDateTime(PriorRow[1]);
        }

        public DataTable GetGeneratedBudgetTems(BudgetTermType TermType, DateTime StartDate, int TermCount)
        {
            TermGenerator tg = TermGeneratorFactory.GetTermGenerator(TermType);
            return tg.GenerateTerms(StartDate, TermCount);
        }

        public TermControlResult ControlTerms(DataTable TermTable)
        {
            if (TermTable.Rows.Count < 1)
                return new TermControlResult { TermNumber = -1, Result = BudgetTermControlResultType.NoTerms };

            if (GreaterBeginDate(TermTable.Rows[0]))
                return new TermControlResult { TermNumber = 0, Result = BudgetTermControlResultType.GreaterBeginDate };

            for (int i = 1; i < TermTable.Rows.Count; i++)
            {
                if (GreaterBeginDate(TermTable.Rows[i]))
                    return new TermControlResult { TermNumber = i, Result = BudgetTermControlResultType.GreaterBeginDate};

                // Runs after the date-order check, so a row with both faults reports
                // GreaterBeginDate. For example, rows (Jan 1, Jan 31) and (Jan 15, Feb 28) stop
                // here with TermNumber 1.
                if (OverrlappingTerms(TermTable.Rows[i], TermTable.Rows[i - 1]))
                return new TermControlResult { TermNumber = i, Result = BudgetTermControlResultType.OverlappingTerms };
            }

            // Ok also carries TermNumber 0, so callers must test Result, not TermNumber.
            return new TermControlResult { TermNumber = 0, Result = BudgetTermControlResultType.Ok };

        }
    }
}
