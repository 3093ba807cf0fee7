/*
 * Holds an installment rate and an installment term as two public fields; the constructor sets
 * both at once, and callers may still change either field later.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.DM.Core.Budget;
using Dorlevel.NECO;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.Packages.Globals;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.BLL.Core.Budget
{
    class InstallmentInfo
    {
        public double InstallmentRate;
        public int InstallmentTerm;

        public InstallmentInfo(double InsRate, int InsTerm)
        {
            InstallmentRate = InsRate;
            InstallmentTerm = InsTerm;
        }
    }
}
